/*
 * Shows saved offers (TeklifOzet) in a popup and loads the one the user taps back into the calling
 * KombineTeklifPageViewModel. InitializeAsync receives that caller, keeps it in TeklifModel, and
 * lists the offers whose customer code matches the caller's current offer. A tap on a grid row
 * rebuilds the caller's state from the chosen offer: its stock lines from JSON, the customer
 * record, the customer's currency list and selected currency, the edit lock and the subtotal. The
 * popup then closes. Page labels are read from a language JSON kept in settings, and are loaded
 * after each listing.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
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
    public class RprTeklifListPopupPageViewModel : ViewModelBase
    {
        readonly IConnectivityService connectivityService;
        readonly IDialogService dialogService;
        readonly ILocalStorageService localFileService;
        readonly IDataStoreAsync<Stoklar> stkServices;
        readonly IDataStoreAsync<Depolar> deposervices;
        readonly IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        readonly IDataStoreAsync<StokAnaGruplari> anagrupservices;
        readonly IDataStoreAsync<StokAltGruplari> altgrupservices;
        readonly IDataStoreAsync<StokMarkalar> markaservices;
        readonly IDataStoreAsync<StokKategoriTanimlari> kategoriservice;
        readonly IDataStoreAsync<StokReyonTanimlari> reyonservice;
        readonly IDataStoreTeklifAsync<TeklifOzet> _teklifozetservice;
        readonly IDataStoreAsync<CariHesaplar> cariservices;
        readonly IPlgSettingsService settingsService;


        private IList<TeklifOzet> _myTeklifList;
        /// <summary>
        /// The caller's view model, received through InitializeAsync; the tap command writes the
        /// chosen offer straight into it, so the caller's page shows the result once the popup
        /// closes.
        /// </summary>
        private KombineTeklifPageViewModel _teklifModel;
        RprTeklifListPopupPageLanguage langView;

        /// <summary>
        /// Closes the popup without touching TeklifModel, so the caller keeps whatever offer it
        /// had.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });



        /// <summary>
        /// The parameter is expected to be the grid's tap arguments; a null parameter, another
        /// type, an empty row or a row that is not a TeklifOzet skips to the end, which only
        /// re-enables the page. IsEnable and IsBusy lock the page while the lookups run.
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
                        if (item is TeklifOzet)
                        {
                            TeklifOzet teklif = item as TeklifOzet;
                            // TeklifStokDetay holds the offer's lines as JSON; they replace the
                            // caller's detail collection as a whole.
                            TeklifModel.MyTeklifDetay = JsonConvert.DeserializeObject<ObservableCollection<TeklifStokDetaylari>>(teklif.TeklifStokDetay);
                            // The customer is looked up by the offer's customer code, and the
                            // currency list below is built from this record.
                            TeklifModel.MyCariHesap = await cariservices.GetItemAsync(i => i.CariHesapKodu == teklif.TeklifCariKodu); //Cari Bilgileri Tekrar Yükleniyor...
                            // A fresh collection, so currencies of a previously loaded customer do
                            // not carry over.
                            TeklifModel.MyCariDovizList = new ObservableCollection<Dovizler>();

                            // Each of the three currency slots is added only when its name is not
                            // blank, so the list holds zero to three entries in slot order; with
                            // slots 0 and 2 filled, they become indexes 0 and 1.
                            if (!string.IsNullOrWhiteSpace(TeklifModel.MyCariHesap.CariDovizIsmi))
                            {
                                TeklifModel.MyCariDovizList.Add(new Dovizler { DovizNo = TeklifModel.MyCariHesap.CariDovizCinsi, DovizIsmi = TeklifModel.MyCariHesap.CariDovizIsmi });
                            }
                            if (!string.IsNullOrWhiteSpace(TeklifModel.MyCariHesap.CariDovizIsmi1))
                            {
                                TeklifModel.MyCariDovizList.Add(new Dovizler { DovizNo = TeklifModel.MyCariHesap.CariDovizCinsi1, DovizIsmi = TeklifModel.MyCariHesap.CariDovizIsmi1 });
                            }
                            if (!string.IsNullOrWhiteSpace(TeklifModel.MyCariHesap.CariDovizIsmi2))
                            {
                                TeklifModel.MyCariDovizList.Add(new Dovizler { DovizNo = TeklifModel.MyCariHesap.CariDovizCinsi2, DovizIsmi = TeklifModel.MyCariHesap.CariDovizIsmi2 });
                            }
                            
                            TeklifModel.MyTeklifOzet = teklif;
                            // When no listed currency matches the offer's TeklifDovizCinsi,
                            // chosedoviz is null and IndexOf returns -1, leaving no currency
                            // selected. Example: list [DovizNo 1, DovizNo 2] and offer currency 2
                            // gives index 1.
                            var chosedoviz = TeklifModel.MyCariDovizList.FirstOrDefault(i => i.DovizNo == TeklifModel.MyTeklifOzet.TeklifDovizCinsi);
                            TeklifModel.CaridovizSelectedIndex = TeklifModel.MyCariDovizList.IndexOf(chosedoviz);
                            // Controls stay editable only while the offer has no stock lines; any
                            // line count above zero locks them.
                            TeklifModel.ControlIsEnabled = TeklifModel.MyTeklifDetay.Count <= 0 ? true : false;

                            // Totals are recomputed from the lines just loaded, not taken from the
                            // stored offer.
                            TeklifModel.AltToplamHesapla();
                            // The flags are cleared before the pop, so the page is not left
                            // locked; the same flags are cleared again after the checks for the
                            // cases that did not match.
                            IsBusy = false;
                            IsEnable = true;
                            await NavigationService.NavigatePopPupPopAsync();

                        }
                    }
                }
            }

            IsBusy = false;
            IsEnable = true;
        });



        /// <summary>
        /// Created empty on first read, so the grid binds to a collection before the listing
        /// finishes.
        /// </summary>
        public IList<TeklifOzet> MyTeklifList
        {
            get
            {
                if (_myTeklifList == null)
                {
                    _myTeklifList = new ObservableCollection<TeklifOzet>();
                }
                return _myTeklifList;
            }

            set
            {
                _myTeklifList = value;

                RaisePropertyChanged(() => MyTeklifList);
            }
        }
        public KombineTeklifPageViewModel TeklifModel
        {
            get { return _teklifModel; }
            set
            {
                _teklifModel = value;

                RaisePropertyChanged(() => TeklifModel);
            }
        }
        /// <summary>
        /// Defaults to a new language object when no translation has been loaded.
        /// </summary>
        public RprTeklifListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new RprTeklifListPopupPageLanguage();
                }

                return langView;
            }

            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }


        public RprTeklifListPopupPageViewModel(IConnectivityService _connectivityService,
                                              IDialogService _dialogService,
                                              ILocalStorageService _localFileService,
                                              IDataStoreAsync<Stoklar> _stkServices,
                                              IDataStoreAsync<Depolar> _deposervices,
                                              IDataStoreAsync<StokBarkodTanimlari> _barkodservices,
                                              IDataStoreAsync<StokAnaGruplari> _anagrupservices,
                                              IDataStoreAsync<StokAltGruplari> _altgrupservices,
                                              IDataStoreAsync<StokMarkalar> _markaservices,
                                              IDataStoreAsync<StokKategoriTanimlari> _kategoriservice,
                                              IDataStoreAsync<StokReyonTanimlari> _reyonservice,
                                              IDataStoreTeklifAsync<TeklifOzet> teklifozetservice,
                                              IPlgSettingsService _settingsService,
                                              IDataStoreAsync<CariHesaplar> _cariservices) : base()
        {
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            stkServices = _stkServices;
            deposervices = _deposervices;
            barkodservices = _barkodservices;
            anagrupservices = _anagrupservices;
            altgrupservices = _altgrupservices;
            markaservices = _markaservices;
            kategoriservice = _kategoriservice;
            reyonservice = _reyonservice;
            settingsService = _settingsService;
            cariservices = _cariservices;
            _teklifozetservice = teklifozetservice;
        }

        /// <summary>
        /// A null or empty filter passes a null predicate and lists every offer; otherwise only
        /// offers whose TeklifCariKodu equals the filter are listed. The result is wrapped in an
        /// ObservableCollection, and the setter raises the change notification.
        /// </summary>
        public async Task TeklifListele(string filtrecari = "")
        {
            if (string.IsNullOrEmpty(filtrecari))
            { MyTeklifList = (await _teklifozetservice.GetItemsAsync(null)).ToObservableCollection(); }
            else { MyTeklifList = (await _teklifozetservice.GetItemsAsync(i => i.TeklifCariKodu == filtrecari)).ToObservableCollection(); }
            
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            // Without a "language" setting, LangView keeps its current value, which is the default
            // object from the getter.
            if (CrossSettings.Current.Contains("language"))
            {
                // The setting holds a JSON array of MobilLanguage entries; the entry whose
                // MobilLangPage names this page carries its label JSON in MobilLangDetail.
                ObservableCollection<MobilLanguage> languages = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));
                var language = languages.FirstOrDefault(i => i.MobilLangPage == "RprTeklifListPopupPageLanguage");
                LangView = language != null ? JsonConvert.DeserializeObject<RprTeklifListPopupPageLanguage>(language.MobilLangDetail) : new RprTeklifListPopupPageLanguage();
            }
        }


        /// <summary>
        /// Only a KombineTeklifPageViewModel as navigation data sets up the popup; any other value
        /// leaves the list empty and TeklifModel unset.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is KombineTeklifPageViewModel)
                {
                    KombineTeklifPageViewModel teklifPageModel = navigationData as KombineTeklifPageViewModel;
                    TeklifModel = teklifPageModel;
                    // Reads the caller's MyTeklifOzet, so the caller must have a current offer.
                    // The listing is started without being awaited, so InitializeAsync returns
                    // while it is still loading.
                    TeklifListele(teklifPageModel.MyTeklifOzet.TeklifCariKodu);
                    
                }
            }


            return base.InitializeAsync(navigationData);
        }

    }
}
