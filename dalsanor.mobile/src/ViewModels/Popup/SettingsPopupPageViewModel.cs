/*
 * Edits and stores the app's connection settings. ServisTestCommand checks that the host answers,
 * stores the address, then fills the database and language pickers through LoadServiceListsAsync.
 * The picker commands record the choices in _selectedDb and _selectedLang, and SaveCommand checks
 * the inputs before writing the settings. InitializeAsync splits the stored address back into host
 * and port, and reloads the lists when that host answers.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.Mobile.ErpSupports;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Newtonsoft.Json;
using Plugin.Settings;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// Service address, port, customer tax number, company database and language. Save writes the
    /// settings that LoginPageViewModel, GlobalSettings and the other view models read: "servisurl"
    /// ("http://host:port"), "musteriVkn", "selectedDB" and "language" (the chosen language's rows
    /// of "languageall").
    /// </summary>
    public class SettingsPopupPageViewModel : ViewModelBase
    {
        #region Global
        private IDialogService _dialogService;
        private IPlgSettingsService _settingsService;
        private IConnectivityService _connectivityService;
        private IMikro_XVI_VeriTabaniServices _veriTabaniServices;
        private IMobilErpSupportsServices _mobilErpServices;
        /// <summary>
        /// Set by the database picker or by LoadServiceListsAsync from the stored "selectedDB".
        /// SaveCommand refuses to save while it is blank.
        /// </summary>
        private string _selectedDb;
        /// <summary>
        /// Holds a language name, not an index. It stays null until a picker choice or the stored
        /// "language" rows supply one.
        /// </summary>
        private string _selectedLang;
        #endregion

        #region Property
        private string _servisUrl;
        private string _servisPort;
        private string _musteriVergiNo;
        private ObservableCollection<VeriTabanlariBase> _mikroVeriTabanlari;
        private ObservableCollection<string> _myLangSingle;
        /// <summary>
        /// -1 means nothing is selected. FindIndex and IndexOf in LoadServiceListsAsync also give
        /// -1 when the stored value is not in the downloaded list.
        /// </summary>
        private int _pickerSelectedIndexMy = -1;
        private int _pickerSelectedIndexMyLang = -1;

        public string ServisUrl { get => _servisUrl; set { _servisUrl = value; RaisePropertyChanged(() => ServisUrl); } }
        public string ServisPort { get => _servisPort; set { _servisPort = value; RaisePropertyChanged(() => ServisPort); } }
        public string MusteriVergiNo { get => _musteriVergiNo; set { _musteriVergiNo = value; RaisePropertyChanged(() => MusteriVergiNo); } }
        public ObservableCollection<VeriTabanlariBase> MikroVeriTabanlari { get => _mikroVeriTabanlari ?? (_mikroVeriTabanlari = new ObservableCollection<VeriTabanlariBase>()); set { _mikroVeriTabanlari = value; RaisePropertyChanged(() => MikroVeriTabanlari); } }
        public ObservableCollection<string> MyLangSingle { get => _myLangSingle ?? (_myLangSingle = new ObservableCollection<string>()); set { _myLangSingle = value; RaisePropertyChanged(() => MyLangSingle); } }
        public int PickerSelectedIndexMy { get => _pickerSelectedIndexMy; set { _pickerSelectedIndexMy = value; RaisePropertyChanged(() => PickerSelectedIndexMy); } }
        public int PickerSelectedIndexMyLang { get => _pickerSelectedIndexMyLang; set { _pickerSelectedIndexMyLang = value; RaisePropertyChanged(() => PickerSelectedIndexMyLang); } }
        #endregion

        #region Language
        private SettingsPopupPageLanguage langsettingview;
        private SettingsPopupPageViewModelLanguage langmodel;
        public SettingsPopupPageLanguage Langsettingview { get => langsettingview ?? (langsettingview = new SettingsPopupPageLanguage()); set { langsettingview = value; RaisePropertyChanged(() => Langsettingview); } }
        public SettingsPopupPageViewModelLanguage Langmodel { get => langmodel ?? (langmodel = new SettingsPopupPageViewModelLanguage()); set { langmodel = value; RaisePropertyChanged(() => Langmodel); } }

        /// <summary>
        /// Picks this popup's view and view-model texts from the stored rows by MobilLangPage, and
        /// uses a default instance for either one that is missing. Without the key, both properties
        /// keep their lazily created defaults.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langlst = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language"));
                var view = langlst.FirstOrDefault(i => i.MobilLangPage == "SettingsPopupPageLanguage");
                var model = langlst.FirstOrDefault(i => i.MobilLangPage == "SettingsPopupPageViewModelLanguage");
                Langsettingview = view != null ? JsonConvert.DeserializeObject<SettingsPopupPageLanguage>(view.MobilLangDetail) : new SettingsPopupPageLanguage();
                Langmodel = model != null ? JsonConvert.DeserializeObject<SettingsPopupPageViewModelLanguage>(model.MobilLangDetail) : new SettingsPopupPageViewModelLanguage();
            }
        }
        #endregion

        #region Command
        /// <summary>
        /// Checks that the address answers on the port. On success the address is kept so the
        /// service's company databases and languages can be downloaded from it.
        /// </summary>
        public ICommand ServisTestCommand => new Command(async () =>
        {
            if (string.IsNullOrWhiteSpace(ServisUrl))
            {
                await _dialogService.ShowAlertAsync(Langmodel.MsgServisUrlBosMessage, Langmodel.MsgServisUrlBosTitle, Langmodel.MsgServisUrlBosBtn);
                return;
            }
            // A blank or non-numeric port parses to 0, and 0 is the port that is then tested and
            // stored.
            int.TryParse(ServisPort, out int port);
            if (!await _connectivityService.IsRemoteReachable(ServisUrl.Trim(), port, 3000))
            {
                await _dialogService.ShowAlertAsync(Langmodel.MsgTestServisBasarisizMessage, Langmodel.MsgTestServisBasarisizTitle, Langmodel.MsgTestServisBasarisizBtnMsg);
                return;
            }
            // The address is stored before the lists are loaded, so settings already hold the
            // tested address when LoadServiceListsAsync runs.
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://{ServisUrl.Trim()}:{port}");
            await LoadServiceListsAsync();
            await _dialogService.ShowAlertAsync(Langmodel.MsgTestServisBasariliMessage, Langmodel.MsgTestServisBasariliTitle, Langmodel.MsgTestServisBasariliBtnMsg);
        });

        public ICommand PickerDbSelectCommand => new Command((o) =>
        {
            // Only a Picker whose selected item is a VeriTabanlariBase changes the choice.
            // Anything else leaves the previous code in place.
            if (o is Picker picker && picker.SelectedItem is VeriTabanlariBase vt)
            {
                _selectedDb = vt.MikroVtKodu;
            }
        });

        public ICommand PickerLanguageCommand => new Command((o) =>
        {
            if (o is Picker picker && picker.SelectedItem is string lang)
            {
                _selectedLang = lang;
            }
        });

        public ICommand SaveCommand => new Command(async () =>
        {
            // The checks run in order: URL, tax number, database, then language. The first one
            // that fails shows its alert and stops the save.
            if (string.IsNullOrWhiteSpace(ServisUrl))
            {
                await _dialogService.ShowAlertAsync(Langmodel.MsgServisUrlBosMessage, Langmodel.MsgServisUrlBosTitle, Langmodel.MsgServisUrlBosBtn);
                return;
            }
            if (string.IsNullOrWhiteSpace(MusteriVergiNo))
            {
                await _dialogService.ShowAlertAsync(Langmodel.MsgMusteriVknBosMessage, Langmodel.MsgMusteriVknBosTitle, Langmodel.MsgMusteriVknBosBtn);
                return;
            }
            if (string.IsNullOrWhiteSpace(_selectedDb))
            {
                await _dialogService.ShowAlertAsync(Langmodel.MsgVeriTabaniBosMessage, Langmodel.MsgVeriTabaniBosTitle, Langmodel.MsgVeriTabaniBosBtn);
                return;
            }
            // A language is required only when the service supplied names. With an empty
            // MyLangSingle, the save goes ahead and leaves "language" as it is.
            if (MyLangSingle.Count > 0 && string.IsNullOrWhiteSpace(_selectedLang))
            {
                await _dialogService.ShowAlertAsync(Langmodel.MsgDilSecimiBosMessage, Langmodel.MsgDilSecimiBosTitle, Langmodel.MsgDilSecimiBosBtn);
                return;
            }
            int.TryParse(ServisPort, out int port);
            // The non-short-circuit & runs all three writes even when an earlier one returns
            // false. ok stays true only if every write succeeded.
            bool ok = CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://{ServisUrl.Trim()}:{port}")
                & CrossSettings.Current.AddOrUpdateValue("musteriVkn", MusteriVergiNo.Trim())
                & CrossSettings.Current.AddOrUpdateValue("selectedDB", _selectedDb);
            if (!string.IsNullOrWhiteSpace(_selectedLang))
            {
                // The "[]" default gives an empty list when "languageall" was never written, and
                // then "language" is saved as an empty list.
                var all = JsonConvert.DeserializeObject<List<MobilLanguage>>(_settingsService.GetValueOrDefault("languageall", "[]"));
                // Keeps every row with the chosen MobilLangName, one per page, because
                // LoadLanguage methods search these rows by MobilLangPage.
                ok &= CrossSettings.Current.AddOrUpdateValue("language", JsonConvert.SerializeObject(all.Where(i => i.MobilLangName == _selectedLang).ToList()));
            }
            if (!ok)
            {
                await _dialogService.ShowAlertAsync(Langmodel.MsgKayitBasarisizCaption, Langmodel.MsgKayitBasarisizTitle, Langmodel.MsgKayitBasarisizBtnMsg);
                return;
            }
            await _dialogService.ShowAlertAsync(Langmodel.MsgKayitBasariliCaption, Langmodel.MsgKayitBasariliTitle, Langmodel.MsgKayitBasariliBtnMsg);
            // The popup closes only after a fully successful save. On failure it stays open with
            // the entered values.
            await NavigationService.NavigatePopPupPopAsync();
        });
        #endregion

        public SettingsPopupPageViewModel(IDialogService dialogService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IMikro_XVI_VeriTabaniServices veriTabaniServices, IMobilErpSupportsServices mobilErpServices)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _veriTabaniServices = veriTabaniServices;
            _mobilErpServices = mobilErpServices;
            LoadLanguage();
        }

        /// <summary>
        /// Shows the saved values; when the saved service answers, its lists are loaded too.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            var url = _settingsService.GetValueOrDefault("servisurl");
            if (!string.IsNullOrEmpty(url))
            {
                var hostport = url.Substring(7);
                // LastIndexOf splits host from port at the final colon only. With no colon, the
                // whole remainder is the host and the port is blank.
                var colonIndex = hostport.LastIndexOf(':');
                ServisUrl = colonIndex < 0 ? hostport : hostport.Substring(0, colonIndex);
                ServisPort = colonIndex < 0 ? "" : hostport.Substring(colonIndex + 1);
                // The lists load only when the port parses and the host answers within 3000.
                // Otherwise the pickers stay empty, and saving stops at the database check until a
                // test succeeds.
                if (int.TryParse(ServisPort, out int port) && await _connectivityService.IsRemoteReachable(ServisUrl, port, 3000))
                {
                    await LoadServiceListsAsync();
                }
            }
            // The tax number is shown whether or not a service address was stored.
            MusteriVergiNo = _settingsService.GetValueOrDefault("musteriVkn");
            await base.InitializeAsync(navigationData);
        }

        private async Task LoadServiceListsAsync()
        {
            // Each list is replaced only when the call reports Result and returns data. A failed
            // call leaves the current list and selection as they were.
            var vt = await _veriTabaniServices.GetMikroVeriTabanlariAsync(PriorityType.High);
            if (vt.Result && vt.Data != null)
            {
                MikroVeriTabanlari = new ObservableCollection<VeriTabanlariBase>(vt.Data);
                _selectedDb = _settingsService.GetValueOrDefault("selectedDB");
                // The stored code is kept in _selectedDb even when it is missing from the new
                // list. The picker then shows index -1, but SaveCommand still accepts the code.
                PickerSelectedIndexMy = vt.Data.FindIndex(i => i.MikroVtKodu == _selectedDb);
            }
            var lng = await _mobilErpServices.GetMobilLanguageAsync(PriorityType.High);
            if (lng.Result && lng.Data != null)
            {
                // The whole language table is cached so that SaveCommand can later filter it by
                // the chosen name.
                CrossSettings.Current.AddOrUpdateValue("languageall", JsonConvert.SerializeObject(lng.Data));
                // Distinct is needed because the table holds one row per page for each language.
                MyLangSingle = new ObservableCollection<string>(lng.Data.Select(i => i.MobilLangName).Distinct());
                // The current language is the name on the first stored "language" row, or null
                // when there are no rows. IndexOf gives -1 for a name that is not offered.
                _selectedLang = JsonConvert.DeserializeObject<List<MobilLanguage>>(_settingsService.GetValueOrDefault("language", "[]")).FirstOrDefault()?.MobilLangName;
                PickerSelectedIndexMyLang = MyLangSingle.IndexOf(_selectedLang);
            }
        }
    }
}
