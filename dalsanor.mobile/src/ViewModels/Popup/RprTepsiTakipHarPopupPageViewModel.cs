/*
 * Lists tray movements (TepsiHareketleri) whose MikroyaGonderildi flag is false and hands the
 * tapped one back to the calling TepsiTakipPopupPageViewModel. The constructor starts the query,
 * and InitializeAsync supplies the caller. A tap on a movement linked to an order shows an alert
 * and keeps the popup open. Any other tap puts the movement in the caller's MyTepsiHar and closes
 * the popup.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using ItemTappedEventArgs = Syncfusion.ListView.XForms.ItemTappedEventArgs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprTepsiTakipHarPopupPageViewModel : ViewModelBase
    {
        readonly IDataStoreAsync<TepsiHareketleri> tepsiHarServices;
        readonly IDialogService dialogservice;

        /// <summary>
        /// The caller's view model; the tap command writes the chosen movement into its MyTepsiHar.
        /// </summary>
        private TepsiTakipPopupPageViewModel myTepsiModel;
        private IList<TepsiHareketleri> myTepsiHarList;

        public IList<TepsiHareketleri> MyTepsiHarList
        {
            get
            {
                if (myTepsiHarList == null)
                {
                    myTepsiHarList = new System.Collections.ObjectModel.ObservableCollection<TepsiHareketleri>();
                }

                return myTepsiHarList;
            }

            set
            {
                myTepsiHarList = value;

                RaisePropertyChanged(() => MyTepsiHarList);
            }
        }
        public TepsiTakipPopupPageViewModel MyTepsiModel
        {
            get { return myTepsiModel; }
            set
            {
                myTepsiModel = value;

                RaisePropertyChanged(() => MyTepsiModel);
            }
        }

        /// <summary>
        /// The parameter is cast with as to the Syncfusion list's tap arguments. Every tap except
        /// one on an order-linked movement ends by closing the popup, even when the tapped item is
        /// not a TepsiHareketleri.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async (o) =>
        {
            IsEnable = false;
            IsBusy = true;

            Syncfusion.ListView.XForms.ItemTappedEventArgs arg = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
            if (arg.ItemData != null)
            {
                object item = arg.ItemData;
                if (item is TepsiHareketleri)
                {
                    TepsiHareketleri tepsiHareket = item as TepsiHareketleri;
                    // A positive TepsiHarSiparisSira marks the movement as tied to an order: 0
                    // passes, 3 is refused. The flags are reset before the alert because the
                    // return skips the reset further down.
                    if (tepsiHareket.TepsiHarSiparisSira > 0)
                    {
                        IsEnable = true;
                        IsBusy = false;
                        await dialogservice.ShowAlertAsync("Siparişe Bağlı Tepsi Hareketi Üzerinde Düzeltme Yapamazsınız", "Bilgi", "Tamam");
                        return;
                    }
                    MyTepsiModel.MyTepsiHar = tepsiHareket;
                }
            }

            IsEnable = true;
            IsBusy = false;

            await NavigationService.NavigatePopPupPopAsync();

        });

        public ICommand BtnPageCloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        public RprTepsiTakipHarPopupPageViewModel(IDataStoreAsync<TepsiHareketleri> _tepsiHarServices,
                                                  IDialogService _dialogservice)
        {
            tepsiHarServices = _tepsiHarServices;
            dialogservice = _dialogservice;
            // Started without being awaited; the list fills when the query completes, and the
            // setter notifies the view.
            GetTepsiHarList();
        }

        public async Task GetTepsiHarList()
        {
            MyTepsiHarList = await tepsiHarServices.GetItemsAsync(i => i.MikroyaGonderildi == false);
        }


        /// <summary>
        /// Only a TepsiTakipPopupPageViewModel is kept as the caller; the list itself is already
        /// loading from the constructor.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is TepsiTakipPopupPageViewModel)
                {
                    TepsiTakipPopupPageViewModel tepsiModel = navigationData as TepsiTakipPopupPageViewModel;
                    MyTepsiModel = tepsiModel;
                }
            }

            return base.InitializeAsync(navigationData);
        }

    }
}
