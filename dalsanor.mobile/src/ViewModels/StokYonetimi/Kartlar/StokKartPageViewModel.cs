/*
 * Backs a stock card page's bindings with parameters, localized texts and a selected tab index,
 * and exposes menu, tab and navigation commands. Services arrive through the constructor and are
 * kept for later calls. GetLoadParams reads the selected database key from settings and loads a
 * parameter JSON file named after it into Myparams. LoadLanguage fills the two language objects
 * from a settings-stored JSON list. The bound properties create default instances on first read,
 * so bindings see a non-null object before either loader runs.
 */
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Polly;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Settings;
using dalsanor.architecture.Services.LocalStorage;
using System.Threading.Tasks;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Kartlar
{
    public class StokKartPageViewModel : dalsanor.architecture.Base.ViewModelBase
    {
        //****************
        //Global Variables
        //****************

        #region Services
        IDialogService _dialogService;
        IPlgSettingsService _settingsService;
        IConnectivityService _connectivityService;
        ILocalStorageService _localFileService;
        #region Variables
        /// <summary>
        /// Backing field for Myparams; may stay null until the getter first runs.
        /// </summary>
        private MobilParams _myparams;
        StokKartPageLanguage langView;
        StokKartPageViewModelLanguage langModel;
        /// <summary>
        /// Plain value with no lazy default, so it starts at 0 (the first tab).
        /// </summary>
        int _tabSelectedIndex;
        #endregion

        #region Commands
        /// <summary>
        /// Each get builds a new Command instance, so a binding that reads the property twice
        /// receives two distinct command objects; the same holds for every command below.
        /// </summary>
        public ICommand MenuSaveCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                });
            }
        }

        public ICommand MnuNewCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                });
            }
        }

        public ICommand MenuDeleteCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                });
            }
        }

        public ICommand TabViewSelectedChangeCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                });
            }
        }
        public ICommand TxtStokKoduComplateCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                });
            }
        }
        public ICommand GoStokCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                });
            }
        }
        public ICommand GoStokIsmiCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                });
            }
        }
        #endregion

        #endregion

        #region Connonions
        public MobilParams Myparams
        {
            get
            {
                // Lazy default: the first read creates an empty MobilParams, so the getter never
                // returns null even if GetLoadParams has not run or found no file.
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

        public StokKartPageLanguage LangView
        {
            get
            {
                // Same lazy pattern as Myparams, giving bindings a default text object until
                // LoadLanguage replaces it.
                if (langView == null)
                {
                    langView = new StokKartPageLanguage();
                }
                return langView;
            }

            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public StokKartPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new StokKartPageViewModelLanguage();
                }
                return langModel;
            }

            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        public int TabSelectedIndex
        {
            get
            {
                return _tabSelectedIndex;
            }

            set
            {
                // Raises a change on every assignment, even when the value is unchanged.
                _tabSelectedIndex = value;
                RaisePropertyChanged(() => TabSelectedIndex);
            }
        }
        #endregion

        #region Constructor
        public StokKartPageViewModel(IDialogService dialogService,
            IPlgSettingsService settingsService,
            IConnectivityService connectivityService,
            ILocalStorageService localFileService)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _localFileService = localFileService;
        }

        #endregion

        #region Params
        public async Task GetLoadParams()
        {

            // If "selectedDB" holds 3, the file name read below ends in "_3"; with no stored value
            // the default null is interpolated as empty text.
            var selectedDB = _settingsService.GetValueOrDefault("selectedDB", null);

            var paramsJson = await _localFileService.ReadFileAsString($"MikroDB_V16_{selectedDB}", "param");

            // On a missing or empty file Myparams is left as it was, so a previous value or the
            // lazy default remains.
            if (!string.IsNullOrEmpty(paramsJson))
            {
                // Assigning through the property rather than the field raises the change
                // notification for the view.
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }
        }
        #endregion

        #region fillDatas

        void LoadLanguage()
        {
            // The presence check uses the plugin's settings store directly, while the read below
            // goes through the injected service; without a "language" key both language objects
            // keep their current values.
            if (CrossSettings.Current.Contains("language"))
            {
                var langStr = _settingsService.GetValueOrDefault("language", null);

                ObservableCollection<MobilLanguage> list = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(langStr);

                // FirstOrDefault takes the first entry whose page name matches, so duplicate
                // entries after it are ignored.
                MobilLanguage lView = list.FirstOrDefault(i => i.MobilLangPage == "StokKartPageLanguage");
                MobilLanguage lModel = list.FirstOrDefault(i => i.MobilLangPage == "StokKartPageViewModelLanguage");

                // A page with no entry in the list gets a fresh default object instead of null,
                // keeping bindings valid.
                LangView = lView != null ? JsonConvert.DeserializeObject<StokKartPageLanguage>(lView.MobilLangDetail) : new StokKartPageLanguage();
                LangModel = lModel != null ? JsonConvert.DeserializeObject<StokKartPageViewModelLanguage>(lModel.MobilLangDetail) : new StokKartPageViewModelLanguage();
            }
        }
        #endregion

    }
}
