/*
 * Lists production movements (UretimHareketleri) whose MikroyaGonderildi flag is false and whose
 * document type matches the caller's current movement. The tapped movement is loaded into the
 * calling KombineUretimPageViewModel. Labels are loaded in the constructor. InitializeAsync stores
 * the caller before starting the query, because the query reads UrtModel. A tap sets the caller's
 * movement, its stock lines from JSON and its work order, and locks its controls. The popup closes
 * after every tap.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprUretimHarListPopupPageViewModel : ViewModelBase
    {
        private IList<UretimHareketleri> _myUretimHar;
        /// <summary>
        /// The caller's view model; both the query filter and the tap command read or write through
        /// it.
        /// </summary>
        private KombineUretimPageViewModel _urtModel;
        RprUretimHarListPopupPageLanguage langView;

        readonly IDataStoreAsync<UretimHareketleri> urtharservice;
        readonly IDataStoreAsync<IsEmirleri> isemriservice;
        readonly IPlgSettingsService settingsService;

        public RprUretimHarListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new RprUretimHarListPopupPageLanguage();
                }

                return langView;
            }

            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }


        public IList<UretimHareketleri> MyUretimHar
        {
            get
            {
                if (_myUretimHar == null)
                {
                    _myUretimHar = new ObservableCollection<UretimHareketleri>();
                }
                return _myUretimHar;
            }

            set
            {
                _myUretimHar = value;

                RaisePropertyChanged(() => MyUretimHar);
            }
        }
        public KombineUretimPageViewModel UrtModel
        {
            get { return _urtModel; }
            set
            {
                _urtModel = value;
                RaisePropertyChanged(() => UrtModel);

            }
        }

        /// <summary>
        /// Closes the popup and leaves UrtModel unchanged.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        public RprUretimHarListPopupPageViewModel(IDataStoreAsync<UretimHareketleri> _urtharservice,
                                                  IDataStoreAsync<IsEmirleri> _isemriservice,
                                                  IPlgSettingsService _settingsService) : base()
        {
            urtharservice = _urtharservice;
            isemriservice = _isemriservice;
            settingsService = _settingsService;

            // Labels are loaded at construction, independent of any navigation data.
            LoadLanguage();
        }

        /// <summary>
        /// The query reads UrtModel.MyUretimHar.UretimEvrakCinsi, so UrtModel and its current
        /// movement must be set first; InitializeAsync assigns UrtModel before calling this. Only
        /// movements with MikroyaGonderildi false and the same UretimEvrakCinsi are listed.
        /// </summary>
        public async Task LoadUretimHareketleri()
        {
            MyUretimHar = await urtharservice.GetItemsAsync(i => i.MikroyaGonderildi == false && i.UretimEvrakCinsi == UrtModel.MyUretimHar.UretimEvrakCinsi);
        }

        /// <summary>
        /// The flags lock the page while the work order lookup runs. The popup is popped at the end
        /// whatever the parameter was, so a tap on a row that does not match simply closes it.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            IsEnable = false;
            IsBusy = true;

            if (o != null)
            {
                if (o is GridTappedEventArgs)
                {
                    GridTappedEventArgs arg = o as GridTappedEventArgs;
                    if (arg.RowData != null)
                    {
                        object item = arg.RowData;
                        if (item is UretimHareketleri)
                        {
                            UretimHareketleri uretimHar = item as UretimHareketleri;
                            // The movement is assigned first. Its stock lines then come from the
                            // UretimStokDetay JSON, and the work order is matched by
                            // UretimIsEmriKodu.
                            UrtModel.MyUretimHar = uretimHar;
                            UrtModel.MyUretimStokDetay = JsonConvert.DeserializeObject<ObservableCollection<UretimStokDetaylari>>(uretimHar.UretimStokDetay);
                            UrtModel.MyIsEmri = await isemriservice.GetItemAsync(i => i.IsEmriKodu == uretimHar.UretimIsEmriKodu);
                            // A movement loaded from this list is shown with its controls
                            // disabled.
                            UrtModel.ControlIsEnabled = false;

                        }
                    }
                }

            }

            IsBusy = false;
            IsEnable = true;

            await NavigationService.NavigatePopPupPopAsync();
        });

        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                // The setting holds a JSON array with one entry per page; this page's entry
                // carries its label JSON in MobilLangDetail, and a missing entry falls back to
                // default labels.
                ObservableCollection<MobilLanguage> languages = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));
                var language = languages.FirstOrDefault(i => i.MobilLangPage == "RprUretimHarListPopupPageLanguage");
                LangView = language != null ? JsonConvert.DeserializeObject<RprUretimHarListPopupPageLanguage>(language.MobilLangDetail) : new RprUretimHarListPopupPageLanguage();
            }
        }


        /// <summary>
        /// Only a KombineUretimPageViewModel as navigation data sets up the popup; any other value
        /// leaves UrtModel unset and the list empty.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is KombineUretimPageViewModel)
                {
                    KombineUretimPageViewModel uretimModel = navigationData as KombineUretimPageViewModel;
                    UrtModel = uretimModel;

                    // Started without being awaited, so InitializeAsync returns while the list is
                    // still loading.
                    LoadUretimHareketleri();

                }
            }


            return base.InitializeAsync(navigationData);
        }

    }
}
