/*
 * Drives a summary report page: it sets a default date range, loads page texts and stored
 * parameters, and on refresh fetches one combined report for the selected database and date range.
 * The refresh command checks that the server is reachable and reads the saved user JSON before
 * calling the report service with the user's company SQL credentials. A successful result replaces
 * MyBossReport, and KolonKontrol then fills in empty sections and sets the list heights bound by
 * the view. Tapping a stock cost row stores it in SingleSelectDovizMaliyet and navigates on,
 * passing this instance along with the selection.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.StokYonetimi.Rapor;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using dalsanor.architecture.Services.Settings;
using Syncfusion.ListView.XForms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    public class BossReportPageViewModel : ViewModelBase
    {

        /// <summary>
        /// Report service used only by the refresh command; the others come in through the
        /// constructor and are kept for the life of the view model.
        /// </summary>
        private IMikro_XVI_RaporlarServices _mikroraporservices;
        private IConnectivityService connectivityService;
        private IDialogService dialogService;
        private ILocalStorageService localFileServices;
        private IPlgSettingsService settingsService;


        /// <summary>
        /// Starting list heights shown before any report has loaded; KolonKontrol overwrites all
        /// five after each successful refresh.
        /// </summary>
        private double _lstStokMaliyetHeight = 215;

        private double _lstIrsaliyeBakiyeHeight = 215;

        private double _lstKasaBakiyeHeight = 215;

        private double _lstBankaBakiyeHeight = 215;

        private double _lstCariBakiyeHeight = 215;

        /// <summary>
        /// Each read of this property builds a new Command, so the binding gets a fresh instance
        /// every time it reads it.
        /// </summary>
        public ICommand MenuRefreshCommand
        {
            get
            {
                return new Command(async o =>
                {
                    try
                    {
                        IsBusy = true;
                        // The report is requested only when the server answers within the 1000
                        // timeout and the device also reports a connection; otherwise the
                        // no-internet alert is shown.
                        if (await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                        {
                            string userJson = await localFileServices.ReadFileAsString("Emfyazilim", "mobileuser");
                            // With no saved user there are no credentials to send, so the command
                            // stops quietly without any alert.
                            if (string.IsNullOrWhiteSpace(userJson))
                            {
                                IsBusy = false;
                                return;
                            }

                            var user = JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);
                            // The selected database key is read here and appended to the fixed
                            // prefix below to build the database name, the same way GetLoadParams
                            // names its folder.
                            var selectedDB = settingsService.GetValueOrDefault("selectedDB", null);

                            // Both dates are sent as text in day.month.year form with two-digit
                            // day and month, so the server receives the same format whatever the
                            // device culture is.
                            var bossreport = await _mikroraporservices.GetBossReportAsync(PriorityType.Normal, user.KullaniciFirma.FirmaSqlAdi,
                                                                                          $"MikroDB_V16_{selectedDB}",
                                                                                          user.KullaniciFirma.FirmaSqlKullaniciAdi,
                                                                                          user.KullaniciFirma.FirmaSqlSifre,
                                                                                          user.KullaniciEposta,
                                                                                          IlkTarih.ToString("dd.MM.yyyy"),
                                                                                          SonTarih.ToString("dd.MM.yyyy"));
                            // Data is used only when the service flags success and returns a
                            // payload; either failing leads to the no-data alert.
                            if (bossreport.Result && bossreport.Data != null)
                            {
                                IsBusy = false;
                                // The report must be assigned before KolonKontrol, because that
                                // method reads and pads the collections of MyBossReport.
                                MyBossReport = bossreport.Data;
                                KolonKontrol();
                            }
                            else
                            {
                                // In each branch IsBusy is cleared before awaiting the alert, so
                                // the busy indicator is off while the dialog is open; the finally
                                // block clears it once more on every path.
                                IsBusy = false;
                                await dialogService.ShowAlertAsync(LangModel.MsgServisVeriYokMessage, LangModel.MsgServisVeriYokTitle, LangModel.MsgServisVeriYokBtn);
                            }
                        }
                        else
                        {
                            IsBusy = false;
                            await dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                        }
                    }
                    catch (Exception ex)
                    {
                        IsBusy = false;
                        // The exception message is appended to the localized error text, so the
                        // user sees the raw cause.
                        await dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                });
            }
        }

        public ICommand MnuTarihCommand
        {
            get
            {
                return new Command(async o =>
                {
                    // Passes this instance to the date popup, which gets the view model that owns
                    // IlkTarih and SonTarih.
                    await NavigationService.NavigateToPopupAsync<TarihSecimPopupPageViewModel>(this);
                });
            }
        }

        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                return new Command(async o =>
                {
                    // The page is marked busy and disabled until navigation returns, and both
                    // flags are restored on the early return as well.
                    IsBusy = true;
                    IsEnable = false;

                    // The command parameter is cast to Syncfusion's tap arguments; a tapped item
                    // of any other type makes itemTapped null and ends the command.
                    var itemTapped = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs).ItemData as DovizCinslerineGoreStokMaliyetRaporu;
                    if (itemTapped == null)
                    {
                        IsBusy = false;
                        IsEnable = true;
                        return;
                    }

                    SingleSelectDovizMaliyet = itemTapped;

                    // The target page gets the header colour, white text and this instance, which
                    // now holds the tapped row in SingleSelectDovizMaliyet.
                    await NavigationService.NavigateToAsync<StokMarkaMaliyetPageViewModel>("#800000", Color.White, this);

                    IsBusy = false;
                    IsEnable = true;
                });
            }
        }


        /// <summary>
        /// Start and end of the report range; the constructor sets them, and the refresh command
        /// formats them as text.
        /// </summary>
        private DateTime ilkTarih;
        public DateTime IlkTarih
        {
            get { return ilkTarih; }
            set
            {
                ilkTarih = value;
                RaisePropertyChanged(() => IlkTarih);
            }
        }
        private DateTime sonTarih;
        public DateTime SonTarih
        {
            get { return sonTarih; }
            set
            {
                sonTarih = value;
                RaisePropertyChanged(() => SonTarih);
            }
        }

        private BossReport _myBossReport;
        /// <summary>
        /// The getter never returns null; before any report loads it creates an empty BossReport,
        /// so bindings and KolonKontrol always have an object.
        /// </summary>
        public BossReport MyBossReport
        {
            get
            {
                if (_myBossReport == null)
                {
                    _myBossReport = new BossReport();
                }
                return _myBossReport;
            }
            set
            {
                _myBossReport = value;
                RaisePropertyChanged(() => MyBossReport);
            }
        }

        private MobilParams _myparams;

        /// <summary>
        /// Filled from the stored param file by GetLoadParams; until then the getter returns a new
        /// empty MobilParams.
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

        private BossReportPageLanguage langView;
        private BossReportPageViewModelLanguage langModel;


        /// <summary>
        /// Both language getters fall back to a default object, so the bindings have texts even
        /// when LoadLanguage finds nothing in settings.
        /// </summary>
        public BossReportPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new BossReportPageLanguage() { };
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public BossReportPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new BossReportPageViewModelLanguage() { };
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }


        private DovizCinslerineGoreStokMaliyetRaporu _singleSelectDovizMaliyet;
        /// <summary>
        /// Holds the last tapped stock cost row; when nothing has been tapped yet the getter
        /// returns a new empty row instead of null.
        /// </summary>
        public DovizCinslerineGoreStokMaliyetRaporu SingleSelectDovizMaliyet
        {
            get
            {
                if (_singleSelectDovizMaliyet == null)
                {
                    _singleSelectDovizMaliyet = new DovizCinslerineGoreStokMaliyetRaporu();
                }
                return _singleSelectDovizMaliyet;
            }
            set
            {
                _singleSelectDovizMaliyet = value;
                RaisePropertyChanged(() => SingleSelectDovizMaliyet);
            }
        }

        /// <summary>
        /// Bound list heights; KolonKontrol is the only method here that sets them after
        /// construction.
        /// </summary>
        public double LstStokMaliyetHeight
        {
            get { return _lstStokMaliyetHeight; }
            set
            {
                _lstStokMaliyetHeight = value;
                RaisePropertyChanged(() => LstStokMaliyetHeight);
            }
        }

        public double LstIrsaliyeBakiyeHeight
        {
            get { return _lstIrsaliyeBakiyeHeight; }
            set
            {
                _lstIrsaliyeBakiyeHeight = value;
                RaisePropertyChanged(() => LstIrsaliyeBakiyeHeight);
            }
        }

        public double LstKasaBakiyeHeight
        {
            get { return _lstKasaBakiyeHeight; }
            set
            {
                _lstKasaBakiyeHeight = value;
                RaisePropertyChanged(() => LstKasaBakiyeHeight);
            }
        }

        public double LstBankaBakiyeHeight
        {
            get { return _lstBankaBakiyeHeight; }
            set
            {
                _lstBankaBakiyeHeight = value;
                RaisePropertyChanged(() => LstBankaBakiyeHeight);
            }
        }

        public double LstCariBakiyeHeight
        {
            get { return _lstCariBakiyeHeight; }
            set
            {
                _lstCariBakiyeHeight = value;
                RaisePropertyChanged(() => LstCariBakiyeHeight);
            }
        }

        public BossReportPageViewModel(
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileServices, IPlgSettingsService _settingsService, IMikro_XVI_RaporlarServices mikroraporservices)
        {
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileServices = _localFileServices;
            settingsService = _settingsService;
            _mikroraporservices = mikroraporservices;

            // Texts are loaded first, so the alert messages read from LangModel are in place
            // before any command runs.
            LoadLanguage();

            // Start date: in any month but January it is the first day of the previous month, for
            // example a day in March gives 1 February; in January it is 1 January of the same
            // year, so the range never reaches back into the previous year.
            if (DateTime.Now.Month != 1)
            {
                // The date is built from its parts, so the result does not depend on the device's
                // date format.
                IlkTarih = new DateTime(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month, 1);
            }
            else
            {
                IlkTarih = new DateTime(DateTime.Now.Year, 1, 1);
            }
            // The end date is today with the time part removed.
            SonTarih = DateTime.Now.Date;
            // This call is not awaited, so the constructor finishes first and Myparams keeps its
            // empty default until the file read completes.
            GetLoadParams();
        }
        /// <summary>
        /// Reads the param file stored under the folder named from the selected database key and
        /// replaces Myparams with it; an empty or missing file leaves Myparams unchanged.
        /// </summary>
        public async Task GetLoadParams()
        {
            var selectedDB = settingsService.GetValueOrDefault("selectedDB", null);
            var paramsJson = await localFileServices.ReadFileAsString($"MikroDB_V16_{selectedDB}", "param");
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }
        }

        private void LoadLanguage()
        {
            // Without a saved language entry nothing is replaced and the default text objects from
            // the getters stay in use.
            if (CrossSettings.Current.Contains("language"))
            {
                var language = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                // Each page's texts are found by page name in the stored list; a name with no
                // match falls back to a new default object, and the matched entry's detail is JSON
                // parsed into the text class.
                var pageLang = language.FirstOrDefault(i => i.MobilLangPage == "BossReportPageLanguage");
                var modelLang = language.FirstOrDefault(i => i.MobilLangPage == "BossReportPageViewModelLanguage");
                this.LangView = pageLang == null ? new BossReportPageLanguage() : JsonConvert.DeserializeObject<BossReportPageLanguage>(pageLang.MobilLangDetail);
                this.LangModel = modelLang == null ? new BossReportPageViewModelLanguage() : JsonConvert.DeserializeObject<BossReportPageViewModelLanguage>(modelLang.MobilLangDetail);
            }
        }


        /// <summary>
        /// Pads each empty report section with three zero rows for TL, USD and EURO, then sizes the
        /// lists from the row counts. It reads Count on all five collections, so each of them must
        /// be non-null when it runs.
        /// </summary>
        private void KolonKontrol()
        {
            // The heights are reset to the one-row value first because the stock and waybill
            // heights below multiply their own current value; without the reset, each refresh
            // would grow them again.
            LstBankaBakiyeHeight = 71.7;
            LstKasaBakiyeHeight = 71.7;
            LstStokMaliyetHeight = 71.7;
            LstIrsaliyeBakiyeHeight = 71.7;
            LstCariBakiyeHeight = 71.7;

            if (MyBossReport.BankaBakiyeDurums.Count <= 0)
            {
                MyBossReport.BankaBakiyeDurums = new ObservableCollection<BankaToplamBakiyeDurumRaporu>()
                {
                    new BankaToplamBakiyeDurumRaporu(){BankaDovizCinsi="TL", BankaBakiye=0},
                    new BankaToplamBakiyeDurumRaporu(){BankaDovizCinsi="USD", BankaBakiye=0},
                    new BankaToplamBakiyeDurumRaporu(){BankaDovizCinsi="EURO", BankaBakiye=0},
                };
            }

            if (MyBossReport.KasaBakiyeDurums.Count <= 0)
            {
                MyBossReport.KasaBakiyeDurums = new ObservableCollection<KasaToplamBakiyeDurumRaporu>()
                {
                    new KasaToplamBakiyeDurumRaporu(){KasaDovizCinsi="TL", KasaAlacakBakiye=0,KasaBorcBakiye=0},
                    new KasaToplamBakiyeDurumRaporu(){KasaDovizCinsi="USD", KasaAlacakBakiye=0,KasaBorcBakiye=0},
                    new KasaToplamBakiyeDurumRaporu(){KasaDovizCinsi="EURO", KasaAlacakBakiye=0,KasaBorcBakiye=0},
                };
            }
            // Unlike the other sections, this one is padded by adding to the existing collection
            // rather than replacing it, and each zero row gets the status character 'B'.
            if (MyBossReport.CariBakiyeDurum.Count <= 0)
            {
                MyBossReport.CariBakiyeDurum.Add(new CariToplamBakiyeDurumRaporu()
                {
                    CariDovizCinsi = "TL",
                    CariBorcBakiye = 0,
                    CariAlacakBakiye = 0,
                    CariKalanBakiye = 0,
                    CariDurum = 'B'
                });
                MyBossReport.CariBakiyeDurum.Add(new CariToplamBakiyeDurumRaporu()
                {
                    CariDovizCinsi = "USD",
                    CariBorcBakiye = 0,
                    CariAlacakBakiye = 0,
                    CariKalanBakiye = 0,
                    CariDurum = 'B'
                });
                MyBossReport.CariBakiyeDurum.Add(new CariToplamBakiyeDurumRaporu()
                {
                    CariDovizCinsi = "EURO",
                    CariBorcBakiye = 0,
                    CariAlacakBakiye = 0,
                    CariKalanBakiye = 0,
                    CariDurum = 'B'
                });
            }

            if (MyBossReport.StokMaliyets.Count <= 0)
            {
                MyBossReport.StokMaliyets = new ObservableCollection<DovizCinslerineGoreStokMaliyetRaporu>()
                {
                    new DovizCinslerineGoreStokMaliyetRaporu(){StokDovizCinsi="TL", StokToplamMaliyet=0},
                    new DovizCinslerineGoreStokMaliyetRaporu(){StokDovizCinsi="USD", StokToplamMaliyet=0},
                    new DovizCinslerineGoreStokMaliyetRaporu(){StokDovizCinsi="EURO", StokToplamMaliyet=0},
                };
            }

            if (MyBossReport.CariIrsaliyeBakiye.Count <= 0)
            {
                MyBossReport.CariIrsaliyeBakiye = new ObservableCollection<CariBekleyenIrsaliyeRaporu>()
                {
                    new CariBekleyenIrsaliyeRaporu(){IrsaliyeDovizCinsi="TL", IrsaliyeBakiye=0},
                    new CariBekleyenIrsaliyeRaporu(){IrsaliyeDovizCinsi="USD", IrsaliyeBakiye=0},
                    new CariBekleyenIrsaliyeRaporu(){IrsaliyeDovizCinsi="EURO", IrsaliyeBakiye=0},
                };
            }

            // Height is rows times 71.7; for example the three padded rows give 3 × 71.7 = 215.1,
            // and five rows give 358.5.
            LstStokMaliyetHeight = MyBossReport.StokMaliyets.Count * LstStokMaliyetHeight;
            LstIrsaliyeBakiyeHeight = MyBossReport.CariIrsaliyeBakiye.Count * LstIrsaliyeBakiyeHeight;
            // Kasa and bank lists use fixed heights: 220 for three or more rows, otherwise 120 for
            // kasa and 110 for bank.
            LstKasaBakiyeHeight = MyBossReport.KasaBakiyeDurums.Count >= 3 ? 220 : 120;
            LstBankaBakiyeHeight = MyBossReport.BankaBakiyeDurums.Count >= 3 ? 220 : 110;
            // Cari needs four rows for the tall size, so the three padded rows give 110, while
            // four or more give 220.
            LstCariBakiyeHeight = MyBossReport.CariBakiyeDurum.Count >= 4 ? 220 : 110;
        }
    }
}
