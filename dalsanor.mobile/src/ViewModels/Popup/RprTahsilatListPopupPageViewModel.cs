/*
 * Shows, in a pop-up, the account movement summaries whose MikroyaGonderildi flag is false and
 * whose document type matches the calling page's, and loads a tapped one back into that page.
 * InitializeAsync takes the TahsilatTediyePageViewModel passed as navigation data, keeps it in
 * MyTahModel and, on the main thread, loads the list through LoadTahsilatTediye using the document
 * type of that model's current summary. A row tap copies the summary and its JSON detail lines
 * into MyTahModel, looks up the account by code to build a currency list of up to three entries,
 * selects the summary's currency, recalculates totals and closes the pop-up. Page texts come from
 * the language list in settings.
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
using dalsanor.mobile.ViewModels.FinansYonetimi.Evrak;
using Plugin.Settings;
using SQLite;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprTahsilatListPopupPageViewModel : ViewModelBase
    {
        IConnectivityService connectivityService;
        IDialogService dialogService;
        ILocalStorageService localFileService;
        IPlgSettingsService settingsService;
        /// <summary>
        /// Summary store that LoadTahsilatTediye filters by sent flag and document type.
        /// </summary>
        IDataStoreTahsilatTediyeAsync<CariHesapHareketlerOzet> cariharozetservice;
        /// <summary>
        /// Account store that the tap handler uses to find the tapped row's account by its code.
        /// </summary>
        IDataStoreAsync<CariHesaplar> cariservice;

        /// <summary>
        /// The caller's page view model; InitializeAsync sets it before the list loads, and the tap
        /// handler writes the selected document into it.
        /// </summary>
        private TahsilatTediyePageViewModel _myTahModel;
        private IList<CariHesapHareketlerOzet> _myCariHarOzet;
        private RprTahsilatListPopupPageLanguage langView;
        public RprTahsilatListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                    langView = new RprTahsilatListPopupPageLanguage();
                return langView;
            }

            set
            {
                langView = value;
                this.RaisePropertyChanged(() => LangView);
            }
        }
        /// <summary>
        /// Starts as an empty collection for the grid; LoadTahsilatTediye later replaces it with
        /// whatever collection the store returns.
        /// </summary>
        public IList<CariHesapHareketlerOzet> MyCariHarOzet
        {
            get
            {
                if (_myCariHarOzet == null)
                {
                    _myCariHarOzet = new System.Collections.ObjectModel.ObservableCollection<CariHesapHareketlerOzet>();
                }
                return _myCariHarOzet;
            }

            set
            {
                _myCariHarOzet = value;
                this.RaisePropertyChanged(() => MyCariHarOzet);
            }
        }

        public TahsilatTediyePageViewModel MyTahModel
        {
            get
            {
                return _myTahModel;
            }

            set
            {
                _myTahModel = value;
                this.RaisePropertyChanged(() => MyTahModel);
            }
        }

        /// <summary>
        /// Closes the pop-up and leaves MyTahModel as it was.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () => await NavigationService.NavigatePopPupPopAsync());

        /// <summary>
        /// Unlike the stock label pop-up, this handler sets no busy flags; taps whose argument or
        /// row is not a summary are ignored without closing the pop-up.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async o =>
        {
            if (o != null)
            {
                var e = o as GridTappedEventArgs;
                if (e != null)
                {
                    if (e.RowData != null)
                    {
                        var item = e.RowData as CariHesapHareketlerOzet;
                        if (item != null)
                        {
                            MyTahModel.MyEvrakOzet = item;
                            // Decodes the detail JSON into a new collection that replaces the
                            // page's detail list.
                            MyTahModel.MyEvrakDetayLst = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<CariHesapHareketlerDetay>>(item.CariHarDetay);
                            // The account is looked up by code; if it is missing, cariHesap is null and
                            // no account currencies are listed.
                            var cariHesap = await cariservice.GetItemAsync(i => i.CariHesapKodu == item.CariHarKodu);
                            MyTahModel.MyCariHesap = cariHesap;
                            // A fresh list on each tap, so currencies from a previously chosen
                            // account do not remain.
                            MyTahModel.MyCariDovizList = new System.Collections.ObjectModel.ObservableCollection<Dovizler>();

                            // Each of the three currency slots is added only when its name is not
                            // blank: names "A", "", "B" give two entries at indexes 0 and 1.
                            if (!string.IsNullOrWhiteSpace(cariHesap?.CariDovizIsmi))
                            {
                                MyTahModel.MyCariDovizList.Add(new Dovizler()
                                {
                                    DovizNo = cariHesap.CariDovizCinsi,
                                    DovizIsmi = cariHesap.CariDovizIsmi
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(cariHesap?.CariDovizIsmi1))
                            {
                                MyTahModel.MyCariDovizList.Add(new Dovizler()
                                {
                                    DovizNo = cariHesap.CariDovizCinsi1,
                                    DovizIsmi = cariHesap.CariDovizIsmi1
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(cariHesap?.CariDovizIsmi2))
                            {
                                MyTahModel.MyCariDovizList.Add(new Dovizler()
                                {
                                    DovizNo = cariHesap.CariDovizCinsi2,
                                    DovizIsmi = cariHesap.CariDovizIsmi2
                                });
                            }

                            // Matches on currency number; when the summary's currency is not among
                            // the account's, CaridovizSelectedIndex keeps its previous value.
                            var selectedDoviz = MyTahModel.MyCariDovizList.FirstOrDefault(i => i.DovizNo == item.CariHarDovizCinsi);
                            if (selectedDoviz != null)
                            {
                                MyTahModel.CaridovizSelectedIndex = MyTahModel.MyCariDovizList.IndexOf(selectedDoviz);
                            }



                            // Controls are disabled once the document has detail lines: 2 lines
                            // gives false, 0 lines gives true.
                            MyTahModel.ControlIsEnabled = MyTahModel.MyEvrakDetayLst.Count > 0 ? false : true;

                            // Called only after the summary, details, account, currencies and
                            // index above are replaced.
                            MyTahModel.DipToplamHesapla();

                            // The pop-up closes only after the page model is fully updated.
                            await NavigationService.NavigatePopPupPopAsync();

                        }
                    }
                }
            }
        });

        /// <summary>
        /// Parameter names carry the underscore here, and the fields do not; texts are loaded at
        /// construction.
        /// </summary>
        public RprTahsilatListPopupPageViewModel(
           ILocalStorageService _localFileService,
           IConnectivityService _connectivityService,
           IPlgSettingsService _settingsService,
            IDialogService _dialogService,
            IDataStoreTahsilatTediyeAsync<CariHesapHareketlerOzet> _cariharozetservice,
            IDataStoreAsync<CariHesaplar> _cariservice
            )
        {
            this.connectivityService = _connectivityService;
            this.dialogService = _dialogService;
            localFileService = _localFileService;
            this.settingsService = _settingsService;
            this.dialogService = _dialogService;
            cariharozetservice = _cariharozetservice;
            cariservice = _cariservice;
            LoadLanguage();
        }

        /// <summary>
        /// Only summaries not yet sent and with the given document type are loaded; the byte is
        /// compared directly to CariHarEvrakTipi.
        /// </summary>
        public async Task LoadTahsilatTediye(byte evrakTipi)
        {
            MyCariHarOzet = await cariharozetservice.GetItemsAsync(i => i.MikroyaGonderildi == false && i.CariHarEvrakTipi == evrakTipi);
        }
        /// <summary>
        /// Same lookup as in the stock label pop-up: the entry named after this page's language
        /// class, otherwise default texts.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var lang = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                var page = lang.FirstOrDefault(i => i.MobilLangPage == nameof(RprTahsilatListPopupPageLanguage));
                if (page != null)
                    LangView = Newtonsoft.Json.JsonConvert.DeserializeObject<RprTahsilatListPopupPageLanguage>(page.MobilLangDetail);
                else
                    LangView = new RprTahsilatListPopupPageLanguage();
            }

        }

        /// <summary>
        /// The document type comes from tahmod.MyEvrakOzet, so the caller must pass a model whose
        /// summary is set; IsBusy is true only while the queued load runs.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is TahsilatTediyePageViewModel tahmod)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        IsBusy = true;
                        MyTahModel = tahmod;
                        await LoadTahsilatTediye(tahmod.MyEvrakOzet.CariHarEvrakTipi);
                        IsBusy = false;
                    });
                }
            }
            return base.InitializeAsync(navigationData);
        }
    }
}
