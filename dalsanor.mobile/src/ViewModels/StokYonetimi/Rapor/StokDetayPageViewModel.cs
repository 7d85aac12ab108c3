/*
 * Looks up a product, and optionally its lot, from a barcode that is either scanned with the
 * camera or typed into Barkod. Both paths run the same chain: find the barcode definition by exact
 * barcode text, load the stock record by the definition's stock code, then, if the definition
 * carries a lot code, load the lot matching lot code, lot number and stock code. Results go into
 * MyStok and MyParti, whose getters return empty instances when null, so bindings always get an
 * object. Alert and title texts come from LangModel, which LoadLanguage fills from stored settings
 * during construction.
 */
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.Models.Mobil.Base;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Rapor
{
    public class StokDetayPageViewModel : architecture.Base.ViewModelBase
    {
        #region Properties
        private string _barkod;
        public string Barkod
        {
            get => _barkod;
            set
            {
                _barkod = value;
                RaisePropertyChanged(() => Barkod);
            }
        }

        /// <summary>
        /// Created empty on first read; the commands here neither read nor set it.
        /// </summary>
        private MobilParams _myparams;
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                {
                    _myparams = new MobilParams();
                }
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }

        private Stoklar _myStok;
        public Stoklar MyStok
        {
            get
            {
                if (_myStok == null)
                {
                    _myStok = new Stoklar();
                }
                return _myStok;
            }
            set
            {
                _myStok = value;
                RaisePropertyChanged(() => MyStok);
            }
        }

        /// <summary>
        /// Both commands set this to null before the lot lookup, so a barcode without a lot code
        /// clears the lot from the previous result, and bindings then see an empty PartiLot.
        /// </summary>
        private PartiLot _myParti;
        public PartiLot MyParti
        {
            get
            {
                if (_myParti == null)
                {
                    _myParti = new PartiLot();
                }
                return _myParti;
            }
            set
            {
                _myParti = value;
                RaisePropertyChanged(() => MyParti);
            }
        }

        /// <summary>
        /// Until LoadLanguage replaces them, both language objects are default instances built by
        /// their getters.
        /// </summary>
        StokDetayPageLanguage langView;
        public StokDetayPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new StokDetayPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        StokDetayPageViewModelLanguage langModel;
        public StokDetayPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new StokDetayPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        #endregion Properties

        #region Services
        private architecture.Services.Dialog.IDialogService _dialogService;
        private IDataStoreAsync<Stoklar> _stkServices;
        private IDataStoreAsync<PartiLot> _partiservice;
        private IDataStoreAsync<StokBarkodTanimlari> _barkodservices;
        private IPlgSettingsService _settingsService;
        private ILocalStorageService _localFileService;
        #endregion Services

        #region Commands
        /// <summary>
        /// The scanner page is shown modally on Android and pushed on other platforms; the pop in
        /// the result handler makes the same platform check, so the two branches must stay matched
        /// or the wrong navigation stack is popped.
        /// </summary>
        public ICommand ImgBarkodStartCommand => new Command(async (o) =>
        {
            #region Tanimla UnSaatler

            
                var scan = new ZXingScannerPage();
                scan.Title = LangModel.ScanTitle;
                scan.AutoFocus();

                if (Device.RuntimePlatform == Device.Android)
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(scan);
                }
                else
                {
                    await Application.Current.MainPage.Navigation.PushAsync(scan);
                }
           
            // Captured by the handler closure; the scanner can report results more than once
            // before it stops, and this flag lets only the first one through, so the page is
            // popped and the lookup runs once.
            var scanHandled = false;
            scan.OnScanResult += (result) =>
            {
                // The work is posted to the main thread because it navigates and changes bound
                // properties.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (scanHandled)
                        return;
                    scanHandled = true;
                    // Scanning is switched off before the page is popped so no further frames are
                    // decoded while it closes.
                    scan.IsScanning = false;
                    scan.IsBusy = false;

                    if (Device.RuntimePlatform == Device.Android)
                    {
                        await scan.Navigation.PopModalAsync();
                    }
                    else
                    {
                        await scan.Navigation.PopAsync();
                    }

                    // A blank result closes the scanner but leaves Barkod and the shown product
                    // unchanged.
                    if (!string.IsNullOrWhiteSpace(result.Text))
                    {
                        
                        Barkod = result.Text;
                       
                        var barkod = await _barkodservices.GetItemAsync(i => i.Barkod == Barkod);
                        // A missing definition and one with an empty BarkodGuid are both reported
                        // as product not found, and the shown product is left as it was.
                        if (barkod == null || barkod.BarkodGuid == Guid.Empty)
                        {
                            await _dialogService.ShowAlertAsync(LangModel.MsgUrunBulunamadi, LangModel.MsgUrunBulunamadiTitle, LangModel.MsgUrunBulunamadiBtn);
                        }
                        else
                        {
                            // The product is matched on the stock code stored in the barcode
                            // definition, not on the barcode text itself.
                            // MyStok is assigned the lookup result directly, so a null here resets
                            // the getter to a fresh empty Stoklar on next read.
                            MyStok = await _stkServices.GetItemAsync(i => i.StokKodu == barkod.BarkodStokKodu);
                            // The lot is looked up only when the barcode carries a lot code;
                            // otherwise no lot is shown.
                            MyParti = null;
                            // The lot must match on all three fields; for example, a definition
                            // with lot code "A" and lot number 2 will not pick up the lot with
                            // code "A" and number 3.
                            if(!string.IsNullOrWhiteSpace(barkod.BarkodPartiKodu))
                            {
                                MyParti = await _partiservice.GetItemAsync(i => i.PartiKodu == barkod.BarkodPartiKodu && i.PartiLotNo == barkod.BarkodPartLotNo && i.PartiStokKodu == barkod.BarkodStokKodu);
                            }
                        }
                        
                    }
                });
            };
            
            #endregion Tanimla UnSaatler
        });

        
        /// <summary>
        /// Manual lookup for the typed Barkod; IsBusy and IsEnable are set at the start and
        /// restored on each of the three exits, so any new early return must restore them too or
        /// the page stays disabled.
        /// </summary>
        public ICommand BtnStokAraCommnad => new Command(async (o) =>
        {
            IsBusy = true;
            IsEnable = false;
            if (string.IsNullOrWhiteSpace(Barkod))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgUrunBarkodOku, LangModel.MsgUrunBarkodOkuTitle, LangModel.MsgUrunBarkodOkuBtn);
                IsBusy = false;
                IsEnable = true;
                return;
            }
            // The barcode text is compared as typed, not trimmed, so "123 " with a trailing space
            // does not match a stored "123".
            var barkod = await _barkodservices.GetItemAsync(i => i.Barkod == Barkod);
            if (barkod == null || barkod.BarkodGuid == Guid.Empty)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgUrunBulunamadi, LangModel.MsgUrunBulunamadiTitle, LangModel.MsgUrunBulunamadiBtn);
                IsBusy = false;
                IsEnable = true;
                return;
            }
            // A missing stock record is not reported here; MyStok becomes null and its getter then
            // supplies an empty Stoklar.
            MyStok = await _stkServices.GetItemAsync(i => i.StokKodu == barkod.BarkodStokKodu);
            MyParti = null;
            if (!string.IsNullOrWhiteSpace(barkod.BarkodPartiKodu))
            {
                MyParti = await _partiservice.GetItemAsync(i => i.PartiKodu == barkod.BarkodPartiKodu && i.PartiLotNo == barkod.BarkodPartLotNo && i.PartiStokKodu == barkod.BarkodStokKodu);
            }
            IsBusy = false;
            IsEnable = true;
        });
        #endregion Commands

        /// <summary>
        /// LoadLanguage is started without await; because it contains no await it runs to
        /// completion before the constructor returns.
        /// </summary>
        public StokDetayPageViewModel(architecture.Services.Dialog.IDialogService dialogService,
            IDataStoreAsync<Stoklar> stkServices,
            IDataStoreAsync<PartiLot> partiservice,
            IDataStoreAsync<StokBarkodTanimlari> barkodservices,
            IPlgSettingsService settingsService,
            ILocalStorageService localFileService)
        {
            this._dialogService = dialogService;
            this._stkServices = stkServices;
            this._partiservice = partiservice;
            this._barkodservices = barkodservices;
            this._settingsService = settingsService;
            this._localFileService = localFileService;
            LoadLanguage();
        }

        #region Private Method
        async Task LoadLanguage()
        {
            // Presence is checked on the platform settings store directly, while the value itself
            // is read through the injected settings service.
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                // The stored value is JSON for a list of MobilLanguage entries, each naming a page
                // and holding that page's texts as a nested JSON string in MobilLangDetail.
                var langlist = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                var pageLang = langlist.FirstOrDefault(i => i.MobilLangPage == "StokDetayPageLanguage");
                var modelLang = langlist.FirstOrDefault(i => i.MobilLangPage == "StokDetayPageViewModelLanguage");
                // Each text set falls back to its defaults separately; if only the
                // StokDetayPageLanguage entry is stored, LangView gets the stored texts and
                // LangModel gets a new default instance.
                LangView = pageLang != null ? JsonConvert.DeserializeObject<StokDetayPageLanguage>(pageLang.MobilLangDetail) : new StokDetayPageLanguage();
                LangModel = modelLang != null ? JsonConvert.DeserializeObject<StokDetayPageViewModelLanguage>(modelLang.MobilLangDetail) : new StokDetayPageViewModelLanguage();
            }
        }
        #endregion Private Method

    }
}
