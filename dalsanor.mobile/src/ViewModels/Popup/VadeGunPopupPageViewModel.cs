/*
 * Edits the payment-plan number and label on the view model that opened this popup.
 * InitializeAsync receives that caller view model as navigation data, keeps a reference to it,
 * records its kind in Sayfa and prefills NumGun with the day count taken from a negative plan
 * number. The entry's text reaches NumGun through VadeGunValueChengedCommand. BtnCheckDayCommand
 * then writes the plan back into that same caller object and closes the popup, while
 * BtnPageCloseCommand closes it without writing. Screen texts come from a stored language list
 * that the constructor loads.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class VadeGunPopupPageViewModel : ViewModelBase
    {
        #region Global
        private IDialogService _dialogService;
        private IPlgSettingsService _settingsService;
        private IConnectivityService _connectivityService;
        private ILocalStorageService _localFileService;
        #endregion

        #region Command
        /// <summary>
        /// Pops the popup without touching NumGun or any caller model, so anything typed so far is
        /// dropped.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async (o) =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        /// <summary>
        /// Each read of this property builds a new Command. Only the seven caller kinds that
        /// InitializeAsync recognises are written. For the other listed kinds and for any unlisted
        /// value, the switch breaks without writing and without closing the popup.
        /// </summary>
        public ICommand BtnCheckDayCommand => new Command(async (o) =>
        {
            // Whitespace-only text counts as blank here, because the NumGun getter never returns
            // null. It therefore passes this check and falls through to the cash-plan branch
            // below.
            if (!string.IsNullOrWhiteSpace(NumGun) && !int.TryParse(NumGun, out int _))
                return;
            // Sayfa and the matching model property are set together in InitializeAsync, so each
            // case dereferences only the model that was passed in as navigation data.
            switch (Sayfa)
            {
                case KayitSecimSayfalarEnum.AlinanSiparis:
                    // A non-blank entry is stored negated, e.g. "30" becomes plan number -30 with
                    // label "30 Gün". A blank entry stores plan 0 and label "PEŞİN".
                    // InitializeAsync reads only negative values back, so this sign convention
                    // must match it. Non-numeric or out-of-range text is rejected before the
                    // switch, so nothing is written and the popup stays open.
                    AlinanSiparisModel.MySiparis.SiparisOdemePlaniNo = !string.IsNullOrWhiteSpace(NumGun) ? Convert.ToInt32(NumGun) * -1 : 0;
                    // The label is built from the parsed number rather than the raw text, so an
                    // entry of "007" is stored as plan -7 with label "7 Gün".
                    AlinanSiparisModel.MySiparis.SiparisOdemePlaniAdi = !string.IsNullOrWhiteSpace(NumGun) ? $"{Convert.ToInt32(NumGun)} Gün" : "PEŞİN";
                    // The popup closes only after both fields have been written into the caller's
                    // object.
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.VerilenSiparis:
                    VerilenSiparisModel.MySiparis.SiparisOdemePlaniNo = !string.IsNullOrWhiteSpace(NumGun) ? Convert.ToInt32(NumGun) * -1 : 0;
                    VerilenSiparisModel.MySiparis.SiparisOdemePlaniAdi = !string.IsNullOrWhiteSpace(NumGun) ? $"{Convert.ToInt32(NumGun)} Gün" : "PEŞİN";
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                // Same negated-number and label scheme, applied here to the MySthOzet plan fields
                // instead of an order object.
                case KayitSecimSayfalarEnum.AlisFaturasi:
                    AlisFaturaModel.MySthOzet.SthOdemePlani = !string.IsNullOrWhiteSpace(NumGun) ? Convert.ToInt32(NumGun) * -1 : 0;
                    AlisFaturaModel.MySthOzet.SthOdemePlaniAdi = !string.IsNullOrWhiteSpace(NumGun) ? $"{Convert.ToInt32(NumGun)} Gün" : "PEŞİN";
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.SatisFaturasi:
                    FaturaModel.MySthOzet.SthOdemePlani = !string.IsNullOrWhiteSpace(NumGun) ? Convert.ToInt32(NumGun) * -1 : 0;
                    FaturaModel.MySthOzet.SthOdemePlaniAdi = !string.IsNullOrWhiteSpace(NumGun) ? $"{Convert.ToInt32(NumGun)} Gün" : "PEŞİN";
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.SatisIrsaliye:
                    IrsaliyeModel.MySthOzet.SthOdemePlani = !string.IsNullOrWhiteSpace(NumGun) ? Convert.ToInt32(NumGun) * -1 : 0;
                    IrsaliyeModel.MySthOzet.SthOdemePlaniAdi = !string.IsNullOrWhiteSpace(NumGun) ? $"{Convert.ToInt32(NumGun)} Gün" : "PEŞİN";
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                case KayitSecimSayfalarEnum.AlisIrsaliye:
                    AlisIrsaliyeModel.MySthOzet.SthOdemePlani = !string.IsNullOrWhiteSpace(NumGun) ? Convert.ToInt32(NumGun) * -1 : 0;
                    AlisIrsaliyeModel.MySthOzet.SthOdemePlaniAdi = !string.IsNullOrWhiteSpace(NumGun) ? $"{Convert.ToInt32(NumGun)} Gün" : "PEŞİN";
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                // Same scheme again, this time writing the MyTeklifOzet plan number and name.
                case KayitSecimSayfalarEnum.KombineTeklif:
                    TeklifModel.MyTeklifOzet.TeklifOdemePlaniNo = !string.IsNullOrWhiteSpace(NumGun) ? Convert.ToInt32(NumGun) * -1 : 0;
                    TeklifModel.MyTeklifOzet.TeklifOdemePlaniAdi = !string.IsNullOrWhiteSpace(NumGun) ? $"{Convert.ToInt32(NumGun)} Gün" : "PEŞİN";
                    await NavigationService.NavigatePopPupPopAsync();
                    break;
                // These kinds have no plan field handled in this popup, so the popup stays open
                // and nothing changes.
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

        /// <summary>
        /// Copies Entry.Text into NumGun when the command parameter is an Entry. A null parameter
        /// or any other type is ignored, so NumGun keeps its last value.
        /// </summary>
        public ICommand VadeGunValueChengedCommand => new Command((o) =>
        {
            if (o != null)
            {
                if (o is Entry)
                {
                    var entry = o as Entry;
                    NumGun = entry.Text;
                }
            }
        });
        #endregion

        #region Language
        /// <summary>
        /// Backing field for LangView; it stays null until either the getter or LoadLanguage fills
        /// it.
        /// </summary>
        private VadeGunPopupPageLanguage langView;

        public VadeGunPopupPageLanguage LangView
        {
            get
            {
                // Falls back lazily to a default instance, so bindings never see null even when no
                // stored language entry was found.
                if (langView == null)
                {
                    langView = new VadeGunPopupPageLanguage();
                }
                return langView;
            }

            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        /// <summary>
        /// Deserializes the stored JSON list of per-page language entries and picks the one whose
        /// MobilLangPage is "VadeGunPopupPageLanguage". It then deserializes that entry's
        /// MobilLangDetail into LangView. With no matching entry a default instance is assigned,
        /// and without the "language" key LangView is left to the getter's lazy default.
        /// </summary>
        private void LoadLanguage()
        {
            // The key check goes through CrossSettings.Current, whereas the value itself is read
            // through the injected _settingsService.
            if (CrossSettings.Current.Contains("language"))
            {
                var language = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null)).FirstOrDefault(i => i.MobilLangPage == "VadeGunPopupPageLanguage");
                LangView = language != null
                    ? JsonConvert.DeserializeObject<VadeGunPopupPageLanguage>(language.MobilLangDetail)
                    : new VadeGunPopupPageLanguage();
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Records which caller kind InitializeAsync saw; BtnCheckDayCommand switches on it to
        /// choose which model to write.
        /// </summary>
        private KayitSecimSayfalarEnum _sayfa;
        private FaturaPageViewModel _faturaModel;
        private AlisFaturaPageViewModel _alisFaturaModel;
        private AlinanSiparisPageViewModel _alinanSiparisModel;
        private VerilenSiparisPageViewModel _verilenSiparisModel;
        private KombineTeklifPageViewModel _teklifModel;
        private SevkiyatPageViewModel _irsaliyeModel;
        private MalKabulPageViewModel _alisIrsaliyeModel;

        public KayitSecimSayfalarEnum Sayfa { get => _sayfa; set { _sayfa = value; RaisePropertyChanged(() => Sayfa); } }
        public AlinanSiparisPageViewModel AlinanSiparisModel { get => _alinanSiparisModel; set { _alinanSiparisModel = value; RaisePropertyChanged(() => AlinanSiparisModel); } }
        public FaturaPageViewModel FaturaModel { get => _faturaModel; set { _faturaModel = value; RaisePropertyChanged(() => FaturaModel); } }
        public AlisFaturaPageViewModel AlisFaturaModel { get => _alisFaturaModel; set { _alisFaturaModel = value; RaisePropertyChanged(() => AlisFaturaModel); } }

        private string _numGun;
        /// <summary>
        /// The getter maps null to an empty string, so the IsNullOrWhiteSpace and TryParse checks
        /// never receive null. The setter stores the raw text, null included.
        /// </summary>
        public string NumGun { get => _numGun == null ? "" : _numGun; set { _numGun = value; RaisePropertyChanged(() => NumGun); } }
        public VerilenSiparisPageViewModel VerilenSiparisModel { get => _verilenSiparisModel; set { _verilenSiparisModel = value; RaisePropertyChanged(() => VerilenSiparisModel); } }
        public KombineTeklifPageViewModel TeklifModel { get => _teklifModel; set { _teklifModel = value; RaisePropertyChanged(() => TeklifModel); } }
        public SevkiyatPageViewModel IrsaliyeModel { get => _irsaliyeModel; set { _irsaliyeModel = value; RaisePropertyChanged(() => IrsaliyeModel); } }
        public MalKabulPageViewModel AlisIrsaliyeModel { get => _alisIrsaliyeModel; set { _alisIrsaliyeModel = value; RaisePropertyChanged(() => AlisIrsaliyeModel); } }
        #endregion

        /// <summary>
        /// LoadLanguage runs last because it reads through _settingsService, which must already be
        /// assigned.
        /// </summary>
        public VadeGunPopupPageViewModel(IDialogService dialogService, IPlgSettingsService settingsService, IConnectivityService connectivityService, ILocalStorageService localFileService)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _localFileService = localFileService;
            LoadLanguage();
        }

        /// <summary>
        /// Type tests run in order and the first match wins. Navigation data of any other type,
        /// including null, sets no model and leaves Sayfa unchanged.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData is AlinanSiparisPageViewModel)
            {
                var model = navigationData as AlinanSiparisPageViewModel;

                AlinanSiparisModel = model;
                Sayfa = KayitSecimSayfalarEnum.AlinanSiparis;

                // Only a negative plan is read back as days, so -45 prefills "45". Zero, positive
                // or null plans leave NumGun as it was, because a lifted comparison with null is
                // false and .Value is never reached.
                if (model.MySiparis.SiparisOdemePlaniNo < 0)
                    NumGun = Math.Abs(model.MySiparis.SiparisOdemePlaniNo.Value).ToString();
            }
            else if (navigationData is VerilenSiparisPageViewModel)
            {
                var model = navigationData as VerilenSiparisPageViewModel;

                VerilenSiparisModel = model;
                Sayfa = KayitSecimSayfalarEnum.VerilenSiparis;

                if (model.MySiparis.SiparisOdemePlaniNo < 0)
                    NumGun = Math.Abs(model.MySiparis.SiparisOdemePlaniNo.Value).ToString();
            }
            else if (navigationData is FaturaPageViewModel)
            {
                var model = navigationData as FaturaPageViewModel;

                FaturaModel = model;
                Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;

                // Same read-back rule, applied to the MySthOzet plan field of the caller.
                if (model.MySthOzet.SthOdemePlani < 0)
                    NumGun = Math.Abs(model.MySthOzet.SthOdemePlani.Value).ToString();
            }
            else if (navigationData is AlisFaturaPageViewModel)
            {
                var model = navigationData as AlisFaturaPageViewModel;

                AlisFaturaModel = model;
                Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;

                if (model.MySthOzet.SthOdemePlani < 0)
                    NumGun = Math.Abs(model.MySthOzet.SthOdemePlani.Value).ToString();
            }
            else if (navigationData is SevkiyatPageViewModel)
            {
                var model = navigationData as SevkiyatPageViewModel;

                IrsaliyeModel = model;
                Sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;

                if (model.MySthOzet.SthOdemePlani < 0)
                    NumGun = Math.Abs(model.MySthOzet.SthOdemePlani.Value).ToString();
            }
            else if (navigationData is MalKabulPageViewModel)
            {
                var model = navigationData as MalKabulPageViewModel;

                AlisIrsaliyeModel = model;
                Sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;

                if (model.MySthOzet.SthOdemePlani < 0)
                    NumGun = Math.Abs(model.MySthOzet.SthOdemePlani.Value).ToString();
            }
            else if (navigationData is KombineTeklifPageViewModel)
            {
                var model = navigationData as KombineTeklifPageViewModel;

                TeklifModel = model;
                Sayfa = KayitSecimSayfalarEnum.KombineTeklif;

                // Same read-back rule, applied to the MyTeklifOzet plan number.
                if (model.MyTeklifOzet.TeklifOdemePlaniNo < 0)
                    NumGun = Math.Abs(model.MyTeklifOzet.TeklifOdemePlaniNo.Value).ToString();
            }
            // Hands the same navigation data on to the base class once this class's own setup is
            // done.
            return base.InitializeAsync(navigationData);
        }
    }
}
