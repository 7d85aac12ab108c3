/*
 * Shows a single promotion image in a popup. InitializeAsync accepts either a
 * RequestPromotionPageViewModel or a RequestPromotionRprPageViewModel. The first sets PageType 0
 * and takes the image from SelectedPromosyon.PromosyonPhotoPath; the second sets PageType 1 and
 * takes it from SelectedOdemeTalepPromosyon.PromosyonUrunImage. In both cases it keeps the caller
 * and sets ImageUrl. RefreshImageCommand uses PageType to re-read the same path from the kept
 * caller and reassigns ImageUrl on the main thread.
 */
using dalsanor.architecture.Base;
using dalsanor.dalvetia.Contants;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class PhotoPopupPageViewModel : ViewModelBase
    {
        #region ObjectsaAndProps
        private Uri _imageUrl;
        private RequestPromotionPageViewModel prommodel;
        private RequestPromotionRprPageViewModel promrprmodel;
        /// <summary>
        /// 0 stands for the promotion page and 1 for the promotion report page. Any other value
        /// makes RefreshImageCommand do nothing.
        /// </summary>
        private byte pageType;

        public Uri ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; RaisePropertyChanged(() => ImageUrl); }
        }

        public RequestPromotionPageViewModel Prommodel
        {
            get { return prommodel; }
            set { prommodel = value; RaisePropertyChanged(() => Prommodel); }
        }

        public RequestPromotionRprPageViewModel Promrprmodel
        {
            get { return promrprmodel; }
            set { promrprmodel = value; RaisePropertyChanged(() => Promrprmodel); }
        }

        public byte PageType
        {
            get => pageType;
            set { pageType = value; RaisePropertyChanged(() => PageType); }
        }
        #endregion

        #region Commands
        public ICommand CloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        public ICommand RefreshImageCommand => new Command(() =>
        {
            try
            {
                // ImageUrl is bound to the view, so the assignment is posted to the UI thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (PageType)
                    {
                        case 0:
                            // A null selection or an empty path leaves the current image in place.
                            if (Prommodel.SelectedPromosyon != null && string.IsNullOrEmpty(Prommodel.SelectedPromosyon.PromosyonPhotoPath) == false)
                                ImageUrl = new Uri(Prommodel.SelectedPromosyon.PromosyonPhotoPath);
                            break;
                        case 1:
                            if (Promrprmodel.SelectedOdemeTalepPromosyon != null && string.IsNullOrEmpty(Promrprmodel.SelectedOdemeTalepPromosyon.PromosyonUrunImage) == false)
                                ImageUrl = new Uri(Promrprmodel.SelectedOdemeTalepPromosyon.PromosyonUrunImage);
                            break;
                        default:
                            break;
                    }



                });
            }
            catch (Exception)
            {
            }
        });
        #endregion

        #region ViewModel
        public PhotoPopupPageViewModel() { }
        #endregion

        #region InitializeAsync
        public override Task InitializeAsync(object navigationData)
        {
            IsBusy = true;
            if (navigationData != null)
            {
                RequestPromotionPageViewModel nData = navigationData as RequestPromotionPageViewModel;
                if (nData != null)
                {
                    // new Uri needs an absolute URI string. A null, empty or relative path throws
                    // here, and this method does not catch it.
                    Uri imageUrl = new Uri(nData.SelectedPromosyon.PromosyonPhotoPath);

                    _imageUrl = imageUrl;
                    ImageUrl = imageUrl;
                    Prommodel = nData;
                    PageType = 0;
                }
            }
            if (navigationData != null)
            {
                RequestPromotionRprPageViewModel nData = navigationData as RequestPromotionRprPageViewModel;
                if (nData != null)
                {
                    Uri imageUrl = new Uri(nData.SelectedOdemeTalepPromosyon.PromosyonUrunImage);

                    _imageUrl = imageUrl;
                    ImageUrl = imageUrl;
                    PageType = 1;
                    Promrprmodel = nData;
                }
            }
            IsBusy = false;
            return base.InitializeAsync(navigationData);
        }
        #endregion

    }
}
