/*
 * Shows a popup where the user picks a due date for a document and writes that date back to the
 * page that opened it. InitializeAsync receives the caller's view model, stores it in the matching
 * typed property and records its kind in Sayfa. If the caller already holds an eight-digit date
 * number, InitializeAsync loads it into VadeTarih through GetDate. BtnCheckDateCommand then uses
 * Sayfa to choose the same caller and writes VadeTarih back as both a yyyyMMdd integer and a
 * dd.MM.yyyy string before closing. InitializeAsync must therefore run before the confirm command,
 * or Sayfa points at no stored model.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// Evrak Vade Tarihi Popup Page View Model
    /// </summary>
    public class VadeTarihPopupPageViewModel : ViewModelBase
    {
        #region Services

        private readonly IDialogService _dialogService;

        /// <summary>
        /// Read only by LoadLanguage, to fetch the language JSON saved under the "language" key.
        /// </summary>
        private readonly IPlgSettingsService _settingsService;

        private readonly IConnectivityService _connectivityService;

        private readonly ILocalStorageService _localFileService;
        #endregion


        #region Fields

        /// <summary>
        /// Closes the popup without writing anything back, so the caller's payment-plan fields keep
        /// their earlier values.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async (o) => await NavigationService.NavigatePopPupPopAsync());

        /// <summary>
        /// Writes VadeTarih into whichever caller model InitializeAsync stored, in two forms. The
        /// number is the yyyyMMdd text read as an int, and the text is a dd.MM.yyyy display string.
        /// Only the seven branches that write a value also close the popup. For every other Sayfa
        /// value a tap changes nothing and the popup stays open.
        /// </summary>
        public ICommand BtnCheckDateCommand => new Command(async (o) =>
        {
            // Sayfa and the matching model property are set together in InitializeAsync, so the
            // case taken here always has its model filled in.
            switch (Sayfa)
            {
                case KayitSecimSayfalarEnum.AlinanSiparis:
                    // Year-first order keeps the integer eight digits long for four-digit years,
                    // which is the exact shape InitializeAsync checks before handing a stored
                    // value to GetDate.
                    AlinanSiparisModel.MySiparis.SiparisOdemePlaniNo = Convert.ToInt32(VadeTarih.ToString("yyyyMMdd"));
                    // The numeric field is the one read back when the popup opens again; this
                    // string is the human-readable copy kept alongside it.
                    AlinanSiparisModel.MySiparis.SiparisOdemePlaniAdi = VadeTarih.ToString("dd.MM.yyyy");
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.VerilenSiparis:
                    VerilenSiparisModel.MySiparis.SiparisOdemePlaniNo = Convert.ToInt32(VadeTarih.ToString("yyyyMMdd"));
                    VerilenSiparisModel.MySiparis.SiparisOdemePlaniAdi = VadeTarih.ToString("dd.MM.yyyy");
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.AlisFaturasi:
                    AlisFaturaModel.MySthOzet.SthOdemePlani = Convert.ToInt32(VadeTarih.ToString("yyyyMMdd"));
                    AlisFaturaModel.MySthOzet.SthOdemePlaniAdi = VadeTarih.ToString("dd.MM.yyyy");
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.SatisFaturasi:
                    FaturaModel.MySthOzet.SthOdemePlani = Convert.ToInt32(VadeTarih.ToString("yyyyMMdd"));
                    FaturaModel.MySthOzet.SthOdemePlaniAdi = VadeTarih.ToString("dd.MM.yyyy");
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.SatisIrsaliye:
                    IrsaliyeModel.MySthOzet.SthOdemePlani = Convert.ToInt32(VadeTarih.ToString("yyyyMMdd"));
                    IrsaliyeModel.MySthOzet.SthOdemePlaniAdi = VadeTarih.ToString("dd.MM.yyyy");
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.AlisIrsaliye:
                    AlisIrsaliyeModel.MySthOzet.SthOdemePlani = Convert.ToInt32(VadeTarih.ToString("yyyyMMdd"));
                    AlisIrsaliyeModel.MySthOzet.SthOdemePlaniAdi = VadeTarih.ToString("dd.MM.yyyy");
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.KombineTeklif:
                    TeklifModel.MyTeklifOzet.TeklifOdemePlaniNo = Convert.ToInt32(VadeTarih.ToString("yyyyMMdd"));
                    TeklifModel.MyTeklifOzet.TeklifOdemePlaniAdi = VadeTarih.ToString("dd.MM.yyyy");
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                // These enum values leave every model untouched and do not close the popup.
                case KayitSecimSayfalarEnum.CariKart:
                    break;
                case KayitSecimSayfalarEnum.StokEtiketBasim:
                    break;
                case KayitSecimSayfalarEnum.StokListPopupPage:
                    break;
                case KayitSecimSayfalarEnum.RprDepoMiktarPivotPage:
                    break;
                case KayitSecimSayfalarEnum.TeklifToSiparisPopupPage:
                    break;
                default:
                    break;
            }
        });

        #endregion

        #region Language

        /// <summary>
        /// Backing field for the page texts. The getter creates a default instance on first read,
        /// so bindings never see null even when LoadLanguage assigns nothing.
        /// </summary>
        private VadeTarihPopupPageLanguage langView;
        public VadeTarihPopupPageLanguage LangView
        {
            get { return langView ?? (langView = new VadeTarihPopupPageLanguage()); }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set only in InitializeAsync; until then it holds the enum's default value.
        /// </summary>
        private KayitSecimSayfalarEnum _sayfa;
        public KayitSecimSayfalarEnum Sayfa
        {
            get { return _sayfa; }
            set
            {
                _sayfa = value;
                RaisePropertyChanged(() => Sayfa);
            }
        }

        /// <summary>
        /// Each of the seven caller properties below is filled only by the InitializeAsync branch
        /// for its own type. BtnCheckDateCommand writes only to that one property, and the others
        /// stay null.
        /// </summary>
        private AlinanSiparisPageViewModel _alinanSiparisModel;

        public AlinanSiparisPageViewModel AlinanSiparisModel
        {
            get { return _alinanSiparisModel; }
            set
            {
                _alinanSiparisModel = value;
                RaisePropertyChanged(() => AlinanSiparisModel);
            }
        }

        private FaturaPageViewModel _faturaModel;

        public FaturaPageViewModel FaturaModel
        {
            get { return _faturaModel; }
            set
            {
                _faturaModel = value;
                RaisePropertyChanged(() => FaturaModel);
            }
        }

        private AlisFaturaPageViewModel _alisFaturaModel;

        public AlisFaturaPageViewModel AlisFaturaModel
        {
            get { return _alisFaturaModel; }
            set
            {
                _alisFaturaModel = value;
                RaisePropertyChanged(() => AlisFaturaModel);
            }
        }

        private VerilenSiparisPageViewModel _verilenSiparisModel;

        public VerilenSiparisPageViewModel VerilenSiparisModel
        {
            get { return _verilenSiparisModel; }
            set
            {
                _verilenSiparisModel = value;
                RaisePropertyChanged(() => VerilenSiparisModel);
            }
        }

        private KombineTeklifPageViewModel _teklifModel;

        public KombineTeklifPageViewModel TeklifModel
        {
            get { return _teklifModel; }
            set
            {
                _teklifModel = value;
                RaisePropertyChanged(() => TeklifModel);
            }
        }

        private SevkiyatPageViewModel _irsaliyeModel;

        public SevkiyatPageViewModel IrsaliyeModel
        {
            get { return _irsaliyeModel; }
            set
            {
                _irsaliyeModel = value;
                RaisePropertyChanged(() => IrsaliyeModel);
            }
        }

        private MalKabulPageViewModel _alisIrsaliyeModel;

        public MalKabulPageViewModel AlisIrsaliyeModel
        {
            get { return _alisIrsaliyeModel; }
            set
            {
                _alisIrsaliyeModel = value;
                RaisePropertyChanged(() => AlisIrsaliyeModel);
            }
        }

        /// <summary>
        /// Bound date value. It starts as today and is replaced by the caller's stored date only
        /// when that value passes the checks in InitializeAsync.
        /// </summary>
        private DateTime _vadeTarih;
        public DateTime VadeTarih
        {
            get { return _vadeTarih; }
            set
            {
                _vadeTarih = value;
                RaisePropertyChanged(() => VadeTarih);
            }
        }

        #endregion

        #region Constructor

        public VadeTarihPopupPageViewModel(IDialogService dialogService, IPlgSettingsService settingsService, IConnectivityService connectivityService, ILocalStorageService localFileService)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _localFileService = localFileService;

            // Date drops the time of day, so a fresh popup and one filled by GetDate both hold
            // midnight values.
            VadeTarih = DateTime.Now.Date;

            LoadLanguage();

        }
        #endregion

        #region Methods

        /// <summary>
        /// Deserialises the list saved under the language setting and picks the entry whose
        /// MobilLangPage is this page's key. That entry's MobilLangDetail JSON becomes the page
        /// texts. If the setting is absent, LangView is never assigned and the getter's lazy
        /// default is used.
        /// </summary>
        private void LoadLanguage()
        {
            // Dil Kontrol
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                var seciliDil = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language"));

                // Buradaki Dil tipi, MobilLanguage tipindedir. 

                var sayfaDili = seciliDil.FirstOrDefault(i => i.MobilLangPage == "VadeTarihPopupPageLanguage");

                // A saved language list with no entry for this page falls back to a fresh default
                // object.
                if (sayfaDili != null)
                {
                    LangView = Newtonsoft.Json.JsonConvert.DeserializeObject<VadeTarihPopupPageLanguage>(sayfaDili.MobilLangDetail);
                }
                else
                {
                    LangView = new VadeTarihPopupPageLanguage();
                }
            }
        }

        /// <summary>
        /// Tests navigationData against seven caller view-model types in a fixed order. The first
        /// match stores the model, sets Sayfa and may preload VadeTarih. Null or unrecognised data
        /// leaves Sayfa, every model and today's date unchanged.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                //Alınan Sipariş
                if (navigationData is AlinanSiparisPageViewModel)
                {
                    var model = navigationData as AlinanSiparisPageViewModel;

                    if (model != null)
                    {
                        AlinanSiparisModel = model;

                        Sayfa = KayitSecimSayfalarEnum.AlinanSiparis;

                        // A stored value counts as a date only when it is positive and exactly
                        // eight digits long, the shape BtnCheckDateCommand writes. Anything else,
                        // such as 0, keeps today's date.
                        if (model.MySiparis.SiparisOdemePlaniNo > 0 && model.MySiparis.SiparisOdemePlaniNo.ToString().Length == 8)
                        {
                            VadeTarih = GetDate(Convert.ToInt32(model.MySiparis.SiparisOdemePlaniNo));
                        }
                    }
                }
                //Verilen Sipariş
                else if (navigationData is VerilenSiparisPageViewModel)
                {
                    var model = navigationData as VerilenSiparisPageViewModel;

                    if (model != null)
                    {
                        VerilenSiparisModel = model;

                        Sayfa = KayitSecimSayfalarEnum.VerilenSiparis;

                        if (model.MySiparis.SiparisOdemePlaniNo > 0 && model.MySiparis.SiparisOdemePlaniNo.ToString().Length == 8)
                        {
                            VadeTarih = GetDate(Convert.ToInt32(model.MySiparis.SiparisOdemePlaniNo));
                        }
                    }
                }
                //Satış Faturası
                else if (navigationData is FaturaPageViewModel)
                {
                    var model = navigationData as FaturaPageViewModel;

                    if (model != null)
                    {
                        FaturaModel = model;

                        Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;

                        if (model.MySthOzet.SthOdemePlani > 0 && model.MySthOzet.SthOdemePlani.ToString().Length == 8)
                        {
                            VadeTarih = GetDate(Convert.ToInt32(model.MySthOzet.SthOdemePlani));
                        }
                    }
                }
                //Alış Faturası
                else if (navigationData is AlisFaturaPageViewModel)
                {
                    var model = navigationData as AlisFaturaPageViewModel;

                    if (model != null)
                    {
                        AlisFaturaModel = model;

                        Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;

                        if (model.MySthOzet.SthOdemePlani > 0 && model.MySthOzet.SthOdemePlani.ToString().Length == 8)
                        {
                            VadeTarih = GetDate(Convert.ToInt32(model.MySthOzet.SthOdemePlani));
                        }
                    }
                }
                //Satış İrsaliyesi
                else if (navigationData is SevkiyatPageViewModel)
                {
                    var model = navigationData as SevkiyatPageViewModel;

                    if (model != null)
                    {
                        IrsaliyeModel = model;

                        Sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;

                        if (model.MySthOzet.SthOdemePlani > 0 && model.MySthOzet.SthOdemePlani.ToString().Length == 8)
                        {
                            VadeTarih = GetDate(Convert.ToInt32(model.MySthOzet.SthOdemePlani));
                        }
                    }
                }
                //Alış İrsaliyesi
                else if (navigationData is MalKabulPageViewModel)
                {
                    var model = navigationData as MalKabulPageViewModel;

                    if (model != null)
                    {
                        AlisIrsaliyeModel = model;

                        Sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;

                        if (model.MySthOzet.SthOdemePlani > 0 && model.MySthOzet.SthOdemePlani.ToString().Length == 8)
                        {
                            VadeTarih = GetDate(Convert.ToInt32(model.MySthOzet.SthOdemePlani));
                        }
                    }
                }
                //Teklif
                else if (navigationData is KombineTeklifPageViewModel)
                {
                    var model = navigationData as KombineTeklifPageViewModel;

                    if (model != null)
                    {
                        TeklifModel = model;

                        Sayfa = KayitSecimSayfalarEnum.KombineTeklif;

                        if (model.MyTeklifOzet.TeklifOdemePlaniNo > 0 && model.MyTeklifOzet.TeklifOdemePlaniNo.ToString().Length == 8)
                        {
                            VadeTarih = GetDate(Convert.ToInt32(model.MyTeklifOzet.TeklifOdemePlaniNo));
                        }
                    }
                }
            }

            // The base initialisation runs after the fields above are set, with the same
            // navigationData.
            return base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Rebuilds a date from a yyyyMMdd integer by slicing its decimal text. Characters 0–3 are
        /// the year, 4–5 the month and 6–7 the day. These are joined as dd.MM.yyyy and parsed with
        /// the invariant culture, so the device locale does not change the result. Callers pass
        /// only eight-digit values, but an impossible month or day still makes ParseExact throw
        /// FormatException.
        /// </summary>
        private DateTime GetDate(int date)
        {
            string yil = date.ToString().Substring(0, 4);
            string ay = date.ToString().Substring(4, 2);
            string gun = date.ToString().Substring(6, 2);

            return DateTime.ParseExact(gun + "." + ay + "." + yil, "dd.MM.yyyy", CultureInfo.InvariantCulture).Date;
        }

        #endregion
    }
}
