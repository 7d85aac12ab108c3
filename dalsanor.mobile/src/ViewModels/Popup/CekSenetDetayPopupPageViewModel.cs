/*
 * Backs a popup where the user enters a cheque or note detail line for a collection or payment
 * document that is being edited on a parent page. The parent page's view model arrives through
 * InitializeAsync and is stored in TahTedModel. The Devam command commits the parent's current
 * detail line into its line list and replaces it with a blank line built from the document summary
 * and the user's default cash box. It then recomputes the parent's totals and closes the popup.
 * The constructor loads the localized strings before it builds the cheque-owner picker items,
 * because those items are taken from the strings.
 */
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.FinansYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// A view model for one popup instance, with its cash-box store and settings service injected
    /// through the constructor.
    /// </summary>
    public class CekSenetDetayPopupPageViewModel : dalsanor.architecture.Base.ViewModelBase
    {
        /// <summary>
        /// Holds the parent page's view model, and this popup writes its changes straight into that
        /// object. It is assigned only in InitializeAsync, and BtnDevamCommand dereferences it
        /// without a null check.
        /// </summary>
        private TahsilatTediyePageViewModel _tahTedModel;
        public TahsilatTediyePageViewModel TahTedModel
        {
            get { return _tahTedModel; }
            set
            {
                _tahTedModel = value;
                RaisePropertyChanged(() => TahTedModel);
            }
        }
        private byte _cekSahibiSelectedIndex;
        public byte CekSahibiSelectedIndex
        {
            get { return _cekSahibiSelectedIndex; }
            set
            {
                _cekSahibiSelectedIndex = value;
                RaisePropertyChanged(() => CekSahibiSelectedIndex);
            }
        }
        CekSenetDetayPopupPageLanguage langView;
        // Dil class Aktarimi
        public CekSenetDetayPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new CekSenetDetayPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        private ObservableCollection<string> _myCekSahibi;
        public ObservableCollection<string> MyCekSahibi
        {
            get
            {
                if (_myCekSahibi == null)
                {
                    _myCekSahibi = new ObservableCollection<string>();
                }
                return _myCekSahibi;
            }
            set
            {
                _myCekSahibi = value;
                RaisePropertyChanged(() => MyCekSahibi);
            }
        }

        /// <summary>
        /// Each read of this property returns a new Command, which pops the popup and leaves the
        /// parent's current line as it is.
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }
        public ICommand BtnDevamCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // Keeps the button disabled and the busy indicator on during the async
                    // cash-box lookup, and restores both just before the popup closes.
                    IsEnable = false;
                    IsBusy = true;
                    // Guid.Empty marks a line that is not yet in the list, so it gets a fresh Guid
                    // and is appended. A non-empty Guid means the line is already in the list, so
                    // it is looked up there and not added again. First throws
                    // InvalidOperationException if no entry has that Guid.
                    if (TahTedModel.MyCariDetayOne.CariHarDetayGuid == Guid.Empty)
                    {
                        TahTedModel.MyCariDetayOne.CariHarDetayGuid = Guid.NewGuid();
                        TahTedModel.MyEvrakDetayLst.Add(TahTedModel.MyCariDetayOne);
                    }
                    else
                    {
                        var existingDetail = TahTedModel.MyEvrakDetayLst.First(i => i.CariHarDetayGuid == TahTedModel.MyCariDetayOne.CariHarDetayGuid);
                    }
                    // The replacement line copies the account, series, sequence number, type,
                    // project and cost center from the document summary, so the next entry belongs
                    // to the same document. Its Guid.Empty makes the next Devam treat it as new.
                    // Its counter-account code defaults to the user's default cash box, with an
                    // exchange rate of 1 and an amount of 0.
                    TahTedModel.MyCariDetayOne = new CariHesapHareketlerDetay
                    {
                        CariHarDetayAciklama = string.Empty,
                        CariHarDetayAdatVadesi = DateTime.Now.Date,
                        CariHarDetayBankaIlKodu = string.Empty,
                        CariHarDetayBankaIsmi = string.Empty,
                        CariHarDetayBankaNo = string.Empty,
                        CariHarDetayBankaSubeIsmi = string.Empty,
                        CariHarDetayBankaSubeKodu = string.Empty,
                        CariHarDetayBankaTcmbKodu = string.Empty,
                        CariHarDetayBorcluIsmi = string.Empty,
                        CariHarDetayCariKod = TahTedModel.MyEvrakOzet.CariHarKodu,
                        CariHarDetayCariUnvan = TahTedModel.MyEvrakOzet.CariHarIsmi,
                        CariHarDetayCekNo = string.Empty,
                        CariHarDetayCekSahibi = Convert.ToByte(0),
                        CariHarDetayCinsi = 0,
                        CariHarDetayEvrakSeri = TahTedModel.MyEvrakOzet.CariHarEvrakSeri,
                        CariHarDetayEvrakSira = TahTedModel.MyEvrakOzet.CariHarEvrakSiraNo,
                        CariHarDetayEvrakTipi = TahTedModel.MyEvrakOzet.CariHarEvrakTipi,
                        CariHarDetayGuid = Guid.Empty,
                        CariHarDetayHesapNo = string.Empty,
                        CariHarDetayKarsiCariCinsi = 0,
                        CariHarDetayKarsiCariIsmi = string.Empty,
                        CariHarDetayKarsiCariKodu = TahTedModel.Myparams.KullaniciParams.KasaVarsayilan,
                        CariHarDetayKasaBankaDovizIsmi = string.Empty,
                        CariHarDetayKasaBankaDovizKuru = 1,
                        CariHarDetayKesideYeri = string.Empty,
                        CariHarDetayMeblag = 0.0,
                        CariHarDetayOdemeEmriAciklama = string.Empty,
                        CariHarDetayProjeIsmi = TahTedModel.MyEvrakOzet.CariHarProjeIsmi,
                        CariHarDetayProjeKodu = TahTedModel.MyEvrakOzet.CariHarProjeKodu,
                        CariHarDetayReferans = string.Empty,
                        CariHarDetaySrmMerkezIsmi = TahTedModel.MyEvrakOzet.CariHarSrmMerkezIsmi,
                        CariHarDetaySrmMerkezKodu = TahTedModel.MyEvrakOzet.CariHarSrmMerkezKodu,
                        CariHarDetayTasrami = false,
                        CariHarDetayVade = DateTime.Now.Date,
                        CariHesapHareketlerOzetId = TahTedModel.MyEvrakOzet.Id
                    };
                    // Totals are recomputed only after the list has changed, and then the parent's
                    // movement-type picker and amount text are reset to match the blank line.
                    TahTedModel.DipToplamHesapla();
                    TahTedModel.HareketCinsiSelectedIndex = 0;
                    TahTedModel.NumTutar = "0";
                    // Reads the user's default cash box to fill in its currency and name on the
                    // blank line. If no cash box matches that code, kasa is null and those fields
                    // keep their empty values.
                    var kasa = await kasaservice.GetItemAsync(i => i.KasaKodu == TahTedModel.Myparams.KullaniciParams.KasaVarsayilan);
                    if (kasa != null)
                    {
                        TahTedModel.MyCariDetayOne.CariHarDetayKasaBankaDovizIsmi = kasa.KasaDovizIsmi;
                        TahTedModel.MyCariDetayOne.CariHarDetayKarsiCariIsmi = kasa.KasaIsmi;
                    }

                    IsBusy = false;
                    IsEnable = true;
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }
        public ICommand BtnYerelBankaCommand
        {
            get
            {
                return new Command<object>(async o =>
                {
                    // Opens the local bank codes popup and passes this view model as its
                    // navigation data.
                    await NavigationService.NavigateToPopupAsync<YerelBankaKodlariPopupPageViewModel>(this);
                });
            }
        }
        public ICommand PickerCekSahibiTipiSelectCommand
        {
            get
            {
                return new Command<object>(async o =>
                {

                });
            }
        }
        private IDataStoreAsync<Kasalar> kasaservice;
        private dalsanor.architecture.Services.Settings.IPlgSettingsService settingsService;
        /// <summary>
        /// LoadLanguage must run before LoadCekSahibi, because the picker items are read from
        /// LangView.
        /// </summary>
        public CekSenetDetayPopupPageViewModel(IDataStoreAsync<Kasalar> _kasaservice, dalsanor.architecture.Services.Settings.IPlgSettingsService _settingsService)
        {
            kasaservice = _kasaservice;
            settingsService = _settingsService;
            LoadLanguage();
            LoadCekSahibi();
        }
        private void LoadLanguage()
        {
            // Runs only when a "language" key is stored. Otherwise LangView keeps its lazily
            // created defaults.
            if (CrossSettings.Current.Contains("language"))
            {
                // Daha önceden Tercih Edilmiş Dil Çekiliyor.
                MobilLanguage PreferLanguage = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null)).FirstOrDefault(i => i.MobilLangPage == "CekSenetDetayPopupPageLanguage");
                // The stored value is a JSON array of per-page entries. This picks the entry whose
                // MobilLangPage matches this page and deserializes its MobilLangDetail into the
                // page's language class. If no entry matches, it falls back to a default instance.
                LangView = PreferLanguage != null ? JsonConvert.DeserializeObject<CekSenetDetayPopupPageLanguage>(PreferLanguage.MobilLangDetail) : new CekSenetDetayPopupPageLanguage();
            }
        }
        private void LoadCekSahibi()
        {
            // Clearing first keeps repeated calls from duplicating entries. Afterwards index 0 is
            // PickerItemKendisi and index 1 is PickerItemMusterisi.
            MyCekSahibi.Clear();
            MyCekSahibi.Add(LangView.PickerItemKendisi);
            MyCekSahibi.Add(LangView.PickerItemMusterisi);
        }

        /// <summary>
        /// Accepts the navigation data as the parent only when it is a TahsilatTediyePageViewModel.
        /// Null or any other type leaves TahTedModel unchanged before base initialization runs.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                TahsilatTediyePageViewModel ttpvm = navigationData as TahsilatTediyePageViewModel;
                if (ttpvm != null)
                {
                    TahTedModel = ttpvm;
                }
            }
            return base.InitializeAsync(navigationData);
        }
    }
}
