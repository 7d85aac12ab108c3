/*
 * Sends a prepared TeklifToSiparis record to the remote teklif service for the selected database;
 * on success it refreshes the calling page and closes. The constructor loads translations, then
 * queues loading of the stored params followed by the depot list, whose default selection depends
 * on those params. InitializeAsync receives the caller's TeklifOperasyonlariPageViewModel and
 * takes its SingleTeklifToSiparis as the record to send, and the depot picker writes its DepoNo
 * into that record. BtnCheckCommand clears IsBusy, IsEnable and ControlIsEnabled around the remote
 * call to block input while the call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatisYonetimi.Operasyon;
using Newtonsoft.Json;
using Plugin.Settings;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class TeklifToSiparisPopupPageViewModel : ViewModelBase
    {
        private readonly IDialogService _dialogService;
        private readonly IPlgSettingsService _settingsService;
        private readonly IConnectivityService _connectivityService;
        private readonly ILocalStorageService _localFileService;
        /// <summary>
        /// The local depot store, read by GetDepolar to fill the picker list.
        /// </summary>
        private readonly IDataStoreAsync<Depolar> _deposervices;
        private readonly IMikro_XVI_KombineTeklifServices _teklifservice;

        /// <summary>
        /// The calling page's view model, set by InitializeAsync. BtnCheckCommand calls its
        /// MenuRefreshCommand after a successful send, so it must be set before that command runs.
        /// </summary>
        private TeklifOperasyonlariPageViewModel _teklifOprModel;
        private MobilParams _myparams;
        private TeklifToSiparisPopupPageLanguage langView;
        private TeklifToSiparisPopupPageViewModelLanguage langModel;
        private TeklifToSiparis _myTeklifToSiparis;
        /// <summary>
        /// Bound to the inputs. The constructor sets it true, and BtnCheckCommand clears it while
        /// it works.
        /// </summary>
        private bool _controlIsEnabled;
        private Depolar _selectedDepo;
        private IList<Depolar> mikroSQLiteDepolar;
        private int _selectedIndexDepo;

        #region Commands
        /// <summary>
        /// Each read returns a new Command. Closing pops the popup and sends nothing.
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

        public ICommand BtnCheckCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    try
                    {
                        // All three flags are cleared before any await, so repeated taps and edits
                        // are blocked while the request is in flight.
                        IsBusy = true;
                        IsEnable = false;
                        ControlIsEnabled = false;
                        // Reachability of the configured service URL and port is awaited first,
                        // and then device connectivity is checked. If either fails, the
                        // no-internet alert is shown instead of sending.
                        if (await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port) && _connectivityService.IsConnected)
                        {
                            // Reads the stored mobile user JSON, which supplies the firm id and
                            // e-mail passed to the service. Without it the command cannot send.
                            string mobileUserString = await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                            if (string.IsNullOrWhiteSpace(mobileUserString))
                            {
                                IsBusy = false;
                                return;
                            }
                            MobilKullanicilarBase mobileUser = JsonConvert.DeserializeObject<MobilKullanicilarBase>(mobileUserString);

                            // The target database name is the stored selectedDB value prefixed
                            // with MikroDB_V16_, the same key GetLoadParams uses for the param
                            // file.
                            var selectedDb = _settingsService.GetValueOrDefault<string>("selectedDB", null);

                            BaseResponse<bool> resdata = await _teklifservice.TeklifToSiparisAsync(PriorityType.Normal, mobileUser.KullaniciFirma.FirmaID, mobileUser.KullaniciEposta, "MikroDB_V16_" + selectedDb, MyTeklifToSiparis);
                            await Task.Delay(100);

                            // Success needs both a true Result and the Ok message text. A true
                            // Result with any other message still takes the error branch.
                            if (resdata.Result && resdata.Message == Messages.Ok.ToString())
                            {
                                IsBusy = false;
                                IsEnable = true;
                                ControlIsEnabled = true;
                                // The alert is awaited before refreshing and popping, so the
                                // caller's list refreshes only after the user dismisses the alert.
                                await _dialogService.ShowAlertAsync(LangModel.MsgIslemTamamMessage, LangModel.MsgIslemTamamTitle, LangModel.MsgIslemTamamBtn);
                                // Refreshes the calling page through its own command. If
                                // TeklifOprModel is null, this line throws and control passes to
                                // the catch below.
                                TeklifOprModel.MenuRefreshCommand.Execute(null);
                                await Task.Delay(100);
                                await NavigationService.NavigatePopPupPopAsync();
                            }
                            else
                            {
                                // Shows the service's exception message when there is one, and
                                // otherwise the localized generic error text.
                                await _dialogService.ShowAlertAsync(resdata.MyException != null ? resdata.MyException.Message : LangModel.MsgHataMessage, LangModel.MsgHataTitle, LangModel.MsgHataBtn);
                            }
                        }
                        else
                        {
                            await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                        }
                        // Restores the flags after the error and no-internet paths; on success
                        // they were already restored before the alert.
                        IsBusy = false;
                        IsEnable = true;
                        ControlIsEnabled = true;
                    }
                    catch (System.Exception ex)
                    {
                        // Any exception, including a failed deserialization or a null
                        // TeklifOprModel, re-enables the controls and shows the exception message.
                        IsBusy = false;
                        IsEnable = true;
                        ControlIsEnabled = true;
                        await _dialogService.ShowAlertAsync(ex.Message, LangModel.MsgHataTitle, LangModel.MsgHataBtn);
                    }
                });
            }
        }

        public ICommand GoTeslimTuruCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // KayitSecimTurus is static, so the selection type is set on the class before
                    // navigating. This view model is passed as the navigation data.
                    KayitSecimPopupPageViewModel.KayitSecimTurus = KayitSecimTuruEnum.TeslimTuru;
                    await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
                });
            }
        }

        public ICommand PickerDepoSelectCommand
        {
            get
            {
                // Expects the Picker itself as the command parameter.
                return new Command((o) =>
                {
                    IsBusy = true;
                    Picker picker = o as Picker;

                    // SelectedIndex is -1 when nothing is selected. In that case SelectedDepo
                    // becomes an empty Depolar, and the DepoNo already on MyTeklifToSiparis is
                    // left unchanged.
                    if (picker.SelectedIndex >= 0)
                    {
                        SelectedDepo = picker.SelectedItem as Depolar;
                        MyTeklifToSiparis.DepoNo = SelectedDepo.DepoNo;
                    }
                    else
                    {
                        SelectedDepo = new Depolar();
                    }

                    IsBusy = false;
                });
            }
        }
        #endregion

        #region Data
        /// <summary>
        /// Returns an empty ObservableCollection until GetDepolar assigns the stored list.
        /// </summary>
        public IList<Depolar> MikroSQLiteDepolar
        {
            get
            {
                if (mikroSQLiteDepolar == null)
                {
                    mikroSQLiteDepolar = new System.Collections.ObjectModel.ObservableCollection<Depolar>();
                }

                return mikroSQLiteDepolar;
            }
            set
            {
                mikroSQLiteDepolar = value;
                RaisePropertyChanged(() => MikroSQLiteDepolar);
            }
        }

        /// <summary>
        /// Never returns null: a null assignment, such as when GetDepolar finds no default depot,
        /// reads back as an empty Depolar.
        /// </summary>
        public Depolar SelectedDepo
        {
            get
            {
                if (_selectedDepo == null)
                {
                    _selectedDepo = new Depolar();
                }

                return _selectedDepo;
            }
            set
            {
                _selectedDepo = value;
                RaisePropertyChanged(() => SelectedDepo);
            }
        }

        public int SelectedIndexDepo
        {
            get { return _selectedIndexDepo; }
            set
            {
                _selectedIndexDepo = value;
                RaisePropertyChanged(() => SelectedIndexDepo);
            }
        }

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
        public TeklifToSiparisPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new TeklifToSiparisPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public TeklifToSiparisPopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new TeklifToSiparisPopupPageViewModelLanguage();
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

        /// <summary>
        /// The record that BtnCheckCommand sends. InitializeAsync replaces it with the caller's
        /// SingleTeklifToSiparis; the lazy default applies only when nothing was passed or that
        /// value is null.
        /// </summary>
        public TeklifToSiparis MyTeklifToSiparis
        {
            get
            {
                if (_myTeklifToSiparis == null)
                {
                    _myTeklifToSiparis = new TeklifToSiparis();
                }
                return _myTeklifToSiparis;
            }
            set
            {
                _myTeklifToSiparis = value;
                RaisePropertyChanged(() => MyTeklifToSiparis);
            }
        }

        public bool ControlIsEnabled
        {
            get
            {
                return _controlIsEnabled;
            }
            set
            {
                _controlIsEnabled = value;
                RaisePropertyChanged(() => ControlIsEnabled);
            }
        }

        public TeklifOperasyonlariPageViewModel TeklifOprModel
        {
            get
            {
                return _teklifOprModel;
            }
            set
            {
                _teklifOprModel = value;
                RaisePropertyChanged(() => TeklifOprModel);
            }
        }
        #region Constructor
        public TeklifToSiparisPopupPageViewModel(
                                    IDialogService dialogService,
                                    IPlgSettingsService settingsService,
                                    IConnectivityService connectivityService,
                                    ILocalStorageService localFileService,
                                    IDataStoreAsync<Depolar> deposervices,
                                    IMikro_XVI_KombineTeklifServices teklifservice)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _localFileService = localFileService;
            _deposervices = deposervices;
            _teklifservice = teklifservice;
            // Inputs start enabled; BtnCheckCommand toggles this flag around the send.
            ControlIsEnabled = true;
            LoadLanguage();
            // GetLoadParams is awaited before GetDepolar because the default depot number comes
            // from Myparams. This queued work finishes after the constructor has returned.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                await GetDepolar();
            });
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces Myparams with the param JSON stored for the selected database. Null or empty
        /// content keeps the existing Myparams.
        /// </summary>
        public async Task GetLoadParams()
        {
            var selectedDb = _settingsService.GetValueOrDefault<string>("selectedDB", null);
            string paramString = await _localFileService.ReadFileAsString("MikroDB_V16_" + selectedDb, "param");
            if (!string.IsNullOrEmpty(paramString))
            {
                Myparams = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilParams>(paramString);
            }
        }
        /// <summary>
        /// Only runs when translations are stored. Each page entry is matched by its exact name,
        /// and a missing entry falls back to the default language object.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault<string>("language", null));

                var pageLang = langList.FirstOrDefault(i => i.MobilLangPage == "TeklifToSiparisPopupPageLanguage");
                var viewModelLang = langList.FirstOrDefault(i => i.MobilLangPage == "TeklifToSiparisPopupPageViewModelLanguage");

                LangView = pageLang != null ? Newtonsoft.Json.JsonConvert.DeserializeObject<TeklifToSiparisPopupPageLanguage>(pageLang.MobilLangDetail) : new TeklifToSiparisPopupPageLanguage();
                LangModel = viewModelLang != null ? Newtonsoft.Json.JsonConvert.DeserializeObject<TeklifToSiparisPopupPageViewModelLanguage>(viewModelLang.MobilLangDetail) : new TeklifToSiparisPopupPageViewModelLanguage();
            }
        }

        /// <summary>
        /// Selects the user's default depot when DepoNoVarsayilan is positive, and otherwise the
        /// first depot. For example, with depots 1, 3 and 5, a default of 3 selects depot 3 at
        /// index 1, and a default of 0 selects depot 1 at index 0. A default of 7 finds nothing, so
        /// SelectedDepo reads back as an empty Depolar and SelectedIndexDepo is -1. Only the
        /// selection properties change here; MyTeklifToSiparis.DepoNo is written by
        /// PickerDepoSelectCommand.
        /// </summary>
        public async Task GetDepolar()
        {
            var rootitemsdepolar = await _deposervices.GetItemsAsync();
            MikroSQLiteDepolar = rootitemsdepolar;

            if (rootitemsdepolar != null && rootitemsdepolar.Count > 0)
            {
                if (Myparams.KullaniciParams.DepoNoVarsayilan > 0)
                {
                    var singleDepo = rootitemsdepolar.FirstOrDefault(i => i.DepoNo == Myparams.KullaniciParams.DepoNoVarsayilan);
                    var index = rootitemsdepolar.IndexOf(singleDepo);
                    SelectedDepo = singleDepo;
                    SelectedIndexDepo = index;
                }
                else
                {
                    SelectedDepo = rootitemsdepolar[0];
                    SelectedIndexDepo = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Only a TeklifOperasyonlariPageViewModel is used. Any other data leaves TeklifOprModel
        /// null and the record at its lazy default.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is TeklifOperasyonlariPageViewModel teklifOprModel)
                {
                    TeklifOprModel = teklifOprModel;
                    MyTeklifToSiparis = teklifOprModel.SingleTeklifToSiparis;
                }
            }
            return base.InitializeAsync(navigationData);
        }
    }
}
