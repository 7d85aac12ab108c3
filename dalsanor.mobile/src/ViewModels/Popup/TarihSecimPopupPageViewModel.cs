/*
 * Edits a start and end date for a BossReportPageViewModel. The constructor sets default dates,
 * and InitializeAsync then replaces them with the report's own dates when it receives a report
 * model. Confirming copies both dates back onto that report model and pops the popup, while
 * closing pops it without writing anything back. Stored translations are loaded in the
 * constructor. The stored parameters are loaded afterwards in a separate step that is queued on
 * the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.ViewModels.Raporlar;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class TarihSecimPopupPageViewModel : ViewModelBase
    {
        private readonly IDialogService dialogService;
        private readonly ILocalStorageService localFileService;
        private readonly IPlgSettingsService settingsService;

        private MobilParams _myparams;
        private DateTime ilkTarih;
        private DateTime sonTarih;
        private TarihSecimPopupPageLanguage langView;
        private TarihSecimPopupPageViewModelLanguage langModel;
        /// <summary>
        /// The caller's report view model, set only by InitializeAsync. It stays null when other
        /// navigation data is passed, and then confirming changes nothing outside this popup.
        /// </summary>
        private BossReportPageViewModel _bossReportModel;
        #region Commands
        /// <summary>
        /// Each read of this property builds a new Command. Closing pops the popup without writing
        /// IlkTarih or SonTarih back, so any edits are discarded.
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        public ICommand BtnCheckDateCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    // The dates are written back before the pop, so the caller's model already
                    // holds the new range when the popup closes. Without a report model, the
                    // button only closes the popup.
                    if (BossReportModel != null)
                    {
                        BossReportModel.IlkTarih = IlkTarih;
                        BossReportModel.SonTarih = SonTarih;
                    }
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        /// <summary>
        /// Neither setter checks IlkTarih against SonTarih. Each setter stores any value and raises
        /// the change notification for the bound date pickers.
        /// </summary>
        public DateTime IlkTarih
        {
            get { return ilkTarih; }
            set
            {
                ilkTarih = value;
                RaisePropertyChanged(() => IlkTarih);
            }
        }
        public DateTime SonTarih
        {
            get { return sonTarih; }
            set
            {
                sonTarih = value;
                RaisePropertyChanged(() => SonTarih);
            }
        }

        /// <summary>
        /// The getter never returns null: an unset or null value is replaced by a default
        /// MobilParams, which GetLoadParams overwrites when the stored param file has content.
        /// </summary>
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
        #endregion
        #region Dil Seçenekleri
        /// <summary>
        /// Uses the same lazy default as Myparams. LoadLanguage replaces the object when
        /// translations are stored, and the bound page uses the default object otherwise.
        /// </summary>
        public TarihSecimPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new TarihSecimPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public TarihSecimPopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new TarihSecimPopupPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        #endregion

        public BossReportPageViewModel BossReportModel
        {
            get
            {
                return _bossReportModel;
            }
            set
            {
                _bossReportModel = value;
                RaisePropertyChanged(() => BossReportModel);
            }
        }

        #region Constructor
        public TarihSecimPopupPageViewModel(IDialogService _dialogService,
                                    ILocalStorageService _localFileService,
                                    IPlgSettingsService _settingsService)
        {
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;
            LoadLanguage();

            // The default start is the first day of the previous month in the current year; for
            // example, on 15 March it is 1 February. In January the previous month would fall in
            // the prior year, so the range starts at 1 January of the current year instead.
            if (DateTime.Now.Month != 1)
            {
                IlkTarih = new DateTime(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month, 1);
            }
            else
            {
                IlkTarih = new DateTime(DateTime.Now.Year, 1, 1);
            }

            // Date strips the time, so the default end is today at midnight. InitializeAsync
            // overwrites both defaults when a report model is passed.
            SonTarih = DateTime.Now.Date;

            // Parameter loading is queued on the main thread and not awaited, so the constructor
            // returns before Myparams is filled.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
            });
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the param file for the database named under selectedDB and replaces Myparams with
        /// its JSON. Null or empty content leaves the current Myparams in place.
        /// </summary>
        public async Task GetLoadParams()
        {
            var selectedDb = settingsService.GetValueOrDefault<string>("selectedDB", null);
            string paramString = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedDb, "param");
            if (!string.IsNullOrEmpty(paramString))
            {
                Myparams = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilParams>(paramString);
            }
        }

        /// <summary>
        /// Runs only when a language entry exists in settings; otherwise the lazy getters supply
        /// default language objects. Each page entry is matched by its exact MobilLangPage name,
        /// and its MobilLangDetail JSON becomes the language object, with a default object used
        /// when that page has no entry.
        /// </summary>
        private void LoadLanguage()
        {
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                var langList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault<string>("language", null));

                var pageLang = langList.FirstOrDefault(i => i.MobilLangPage == "TarihSecimPopupPageLanguage");
                var viewModelLang = langList.FirstOrDefault(i => i.MobilLangPage == "TarihSecimPopupPageViewModelLanguage");

                LangView = pageLang != null ? Newtonsoft.Json.JsonConvert.DeserializeObject<TarihSecimPopupPageLanguage>(pageLang.MobilLangDetail) : new TarihSecimPopupPageLanguage();
                LangModel = viewModelLang != null ? Newtonsoft.Json.JsonConvert.DeserializeObject<TarihSecimPopupPageViewModelLanguage>(viewModelLang.MobilLangDetail) : new TarihSecimPopupPageViewModelLanguage();
            }
        }
        #endregion

        /// <summary>
        /// Runs after construction, so a passed report model's dates replace the constructor's
        /// defaults. Any other navigation data keeps the defaults and leaves BossReportModel null.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is BossReportPageViewModel bossReportModel)
                {
                    BossReportModel = bossReportModel;
                    IlkTarih = bossReportModel.IlkTarih;
                    SonTarih = bossReportModel.SonTarih;
                }
            }
            return base.InitializeAsync(navigationData);
        }
    }
}
