/*
 * Backs a page that builds a stock transfer document between a source and a target warehouse. The
 * document is one DepolarArasiStokSevkOzet summary plus a list of DepolarArasiStokSevkHareket
 * lines. On construction it loads texts, then queues loading of the user parameters, the next
 * document number and the warehouse lists. The scanner and the barcode search fill
 * SingleDepoSevkHareket and SingleStok and open a popup that is handed this view model, while the
 * group search modes fill StokGruplariBaseList. Saving serializes the lines as JSON into the
 * summary, and typing a stored number under the current series reads that JSON back. A target
 * warehouse must be chosen before searching, and both warehouses before scanning or leaving the
 * first tab; a stored summary with MikroyaGonderildi set refuses deletion and line edits.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Navigation;
using dalsanor.architecture.Services.Settings;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.language.Mobile;
using Newtonsoft.Json;
using Plugin.Settings;
using Refit;
using Rg.Plugins.Popup.Services;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;
using ZXing.Net.Mobile.Forms;
using Syncfusion.XForms.TabView;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Evrak
{
    /// <summary>
    /// Holds the state of one transfer document, either new or reopened. The Id of DepoSevkOzet
    /// separates a stored document (above zero) from a new one, and most commands branch on it
    /// together with MikroyaGonderildi. Popups opened from here are given this instance, so any
    /// state they read is whatever was set just before each NavigateToPopupAsync call.
    /// </summary>
    public class DepolarArasiSevkPageViewModel : ViewModelBase
    {
        #region FIELS
        /// <summary>
        /// Repository and platform services arrive through the constructor and are assigned only
        /// there.
        /// </summary>
        private IDialogService _dialogService;
        private ILocalStorageService _localFileService;
        /// <summary>
        /// Local tables used for lookups: stock records by code, warehouses, barcodes, and the
        /// group tables searched by GetStokGruplariBaseList.
        /// </summary>
        private IDataStoreAsync<Stoklar> _stkServices;
        private IDataStoreAsync<Depolar> _deposervices;
        private IDataStoreAsync<StokBarkodTanimlari> _barkodservices;
        private IDataStoreAsync<StokAnaGruplari> _anagrupservices;
        private IDataStoreAsync<StokAltGruplari> _altgrupservices;
        private IDataStoreAsync<StokMarkalar> _markaservices;
        private IDataStoreAsync<StokKategoriTanimlari> _kategoriservice;
        private IDataStoreAsync<StokReyonTanimlari> _reyonservice;
        /// <summary>
        /// Store of summary records. Saving, deleting, loading by series and number, and the
        /// maximum-number query all go through it.
        /// </summary>
        private IDataStoreAsync<DepolarArasiStokSevkOzet> _deposevkozetservices;
        private IPlgSettingsService _settingsService;

        /// <summary>
        /// Currently chosen warehouses. A fresh Depolar stands for no choice, and the checks across
        /// the class read an empty DepoGuid as unchosen.
        /// </summary>
        private Depolar _selectedHedefDepo;
        private Depolar _selectedKaynakDepo;

        private string _txtAramaCaption;
        private bool _isBarkodImage;
        private int _tabSelectedIndex;
        private string _aramaFiltre;

        private IList<Stoklar> _stoklars;
        private IList<Depolar> _myKaynakDepo;
        private IList<Depolar> _myHedefDepo;
        /// <summary>
        /// Lines of the open document. SatirSayisi and ToplamMiktar are recomputed from this list
        /// wherever this class changes it.
        /// </summary>
        private IList<DepolarArasiStokSevkHareket> _depoSevkHarekets;
        /// <summary>
        /// Lines removed through the list menu are appended here after they leave DepoSevkHarekets.
        /// </summary>
        private IList<DepolarArasiStokSevkHareket> _deletedDepoSevkHarekets;
        /// <summary>
        /// Line being added or edited. The scan and barcode paths build a new one, and the edit
        /// path points it at the tapped line object itself.
        /// </summary>
        private DepolarArasiStokSevkHareket _singleDepoSevkHareket;
        private language.Mobile.DepolarArasiSevkPageLanguage langView;
        private language.Mobile.DepolarArasiSevkPageViewModelLanguage langModel;

        /// <summary>
        /// Header of the open document. When stored, its DepoSevkHareketDetay string carries all
        /// lines as JSON.
        /// </summary>
        private DepolarArasiStokSevkOzet _depoSevkOzet;
        private bool _isStokKodIsim;
        private bool _isStokAnaGrup;
        private bool _isStokAltGrup;
        private bool _isStokMarka;
        private bool _isStokReyon;
        private bool _isStokBarkod;
        private int _selectedHedefIndexDepo;
        private int _selectedKaynakIndexDepo;
        /// <summary>
        /// True while the document has no lines, as computed in StokAraCommand and the line-delete
        /// path. Any loaded document sets it false.
        /// </summary>
        private bool _controlIsEnabled;

        private int _satirSayisi;
        private double _toplamMiktar;
        /// <summary>
        /// True in the four group search modes and false in the code-or-name and barcode modes.
        /// </summary>
        private bool _mainlistgrupvisible;

        /// <summary>
        /// Stock record that matches SingleDepoSevkHareket. It is looked up by stock code before
        /// the popup opens.
        /// </summary>
        private Stoklar _singleStok;
        private IList<StokGruplariBase> _stokGruplariBaseList;
        /// <summary>
        /// User parameters read from the stored param file. Until that file is read, a default
        /// MobilParams is used.
        /// </summary>
        private MobilParams _myparams;
        /// <summary>
        /// Selects which branch GetStokGruplariBaseList takes.
        /// </summary>
        private StokAramaTipi _stokAramaTipi;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Never returns null: a missing value is replaced by a new Depolar on first read, so bound
        /// views always get an object.
        /// </summary>
        public Depolar SelectedHedefDepo
        {
            get
            {
                if (_selectedHedefDepo == null) _selectedHedefDepo = new Depolar();
                return _selectedHedefDepo;
            }
            set
            {
                _selectedHedefDepo = value;
                RaisePropertyChanged(() => SelectedHedefDepo);
            }
        }
        public Depolar SelectedKaynakDepo
        {
            get
            {
                if (_selectedKaynakDepo == null) _selectedKaynakDepo = new Depolar();
                return _selectedKaynakDepo;
            }
            set
            {
                _selectedKaynakDepo = value;
                RaisePropertyChanged(() => SelectedKaynakDepo);
            }
        }
        /// <summary>
        /// Picker positions of the chosen warehouses. The constructor sets both to -1, meaning no
        /// item, and loading a document sets them to the item's position in its list.
        /// </summary>
        public int SelectedHedefIndexDepo
        {
            get
            {
                return _selectedHedefIndexDepo;
            }
            set
            {
                _selectedHedefIndexDepo = value;
                RaisePropertyChanged(() => SelectedHedefIndexDepo);
            }
        }
        public int SelectedKaynakIndexDepo
        {
            get
            {
                return _selectedKaynakIndexDepo;
            }
            set
            {
                _selectedKaynakIndexDepo = value;
                RaisePropertyChanged(() => SelectedKaynakIndexDepo);
            }
        }
        /// <summary>
        /// Flags for the six search modes. Each mode command sets exactly one of them to true and
        /// the rest to false.
        /// </summary>
        public bool IsStokKodIsim
        {
            get
            {
                return _isStokKodIsim;
            }
            set
            {
                _isStokKodIsim = value;
                RaisePropertyChanged(() => IsStokKodIsim);
            }
        }
        public bool IsStokAnaGrup
        {
            get
            {
                return _isStokAnaGrup;
            }
            set
            {
                _isStokAnaGrup = value;
                RaisePropertyChanged(() => IsStokAnaGrup);
            }
        }
        public bool IsStokMarka
        {
            get
            {
                return _isStokMarka;
            }
            set
            {
                _isStokMarka = value;
                RaisePropertyChanged(() => IsStokMarka);
            }
        }
        public bool IsStokAltGrup
        {
            get
            {
                return _isStokAltGrup;
            }
            set
            {
                _isStokAltGrup = value;
                RaisePropertyChanged(() => IsStokAltGrup);
            }
        }
        public bool IsStokReyon
        {
            get
            {
                return _isStokReyon;
            }
            set
            {
                _isStokReyon = value;
                RaisePropertyChanged(() => IsStokReyon);
            }
        }
        public bool IsStokBarkod
        {
            get
            {
                return _isStokBarkod;
            }
            set
            {
                _isStokBarkod = value;
                RaisePropertyChanged(() => IsStokBarkod);
            }
        }
        /// <summary>
        /// Caption of the search field, taken from LangModel for the active mode.
        /// </summary>
        public string TxtAramaCaption
        {
            get { return _txtAramaCaption; }
            set
            {
                _txtAramaCaption = value;
                RaisePropertyChanged(() => TxtAramaCaption);
            }
        }
        public bool IsBarkodImage
        {
            get { return _isBarkodImage; }
            set
            {
                _isBarkodImage = value;
                RaisePropertyChanged(() => IsBarkodImage);
            }
        }
        public int TabSelectedIndex
        {
            get { return _tabSelectedIndex; }
            set
            {
                _tabSelectedIndex = value;
                RaisePropertyChanged(() => TabSelectedIndex);
            }
        }
        public StokAramaTipi StokAramaTipi
        {
            get { return _stokAramaTipi; }
            set
            {
                _stokAramaTipi = value;
                RaisePropertyChanged(() => StokAramaTipi);
            }
        }
        public string AramaFiltre
        {
            get { return _aramaFiltre; }
            set
            {
                _aramaFiltre = value;
                RaisePropertyChanged(() => AramaFiltre);
            }
        }
        /// <summary>
        /// Lazily created like the other collections here. Assigning a new list replaces the
        /// instance and raises a change for the property, while Clear and Add on the lazily created
        /// ObservableCollection raise its own collection events.
        /// </summary>
        public IList<Stoklar> Stoklars
        {
            get
            {
                if (_stoklars == null) { _stoklars = new ObservableCollection<Stoklar>(); }
                return _stoklars;
            }
            set
            {
                _stoklars = value; RaisePropertyChanged(() => Stoklars);
            }
        }
        public bool ControlIsEnabled
        {
            get { return _controlIsEnabled; }
            set
            {
                _controlIsEnabled = value;
                RaisePropertyChanged(() => ControlIsEnabled);
            }
        }
        /// <summary>
        /// Result list of a group search. Each search assigns a fresh collection instead of
        /// changing the old one.
        /// </summary>
        public IList<StokGruplariBase> StokGruplariBaseList
        {
            get
            {
                if (_stokGruplariBaseList == null)
                {
                    _stokGruplariBaseList = new ObservableCollection<StokGruplariBase>();
                }
                return _stokGruplariBaseList;
            }
            set
            {
                _stokGruplariBaseList = value;
                RaisePropertyChanged(() => StokGruplariBaseList);
            }
        }
        /// <summary>
        /// Number of lines and the sum of their DepoSevkHarMiktar. Example: lines with quantities
        /// 2.5 and 1 give SatirSayisi 2 and ToplamMiktar 3.5.
        /// </summary>
        public int SatirSayisi
        {
            get { return _satirSayisi; }
            set
            {
                _satirSayisi = value;
                RaisePropertyChanged(() => SatirSayisi);
            }
        }
        public double ToplamMiktar
        {
            get { return _toplamMiktar; }
            set
            {
                _toplamMiktar = value;
                RaisePropertyChanged(() => ToplamMiktar);
            }
        }
        public bool Mainlistgrupvisible
        {
            get { return _mainlistgrupvisible; }
            set
            {
                _mainlistgrupvisible = value;
                RaisePropertyChanged(() => Mainlistgrupvisible);
            }
        }
        public Stoklar SingleStok
        {
            get
            {
                if (_singleStok == null) _singleStok = new Stoklar();
                return _singleStok;
            }
            set
            {
                _singleStok = value;
                RaisePropertyChanged(() => SingleStok);
            }
        }
        /// <summary>
        /// Read through Myparams.KullaniciParams for the document series and for whether a
        /// personnel code is required before leaving the first tab.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null) _myparams = new MobilParams();
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }
        /// <summary>
        /// GetDepolar fills both warehouse lists with the same Depolar instances in DepoNo order,
        /// so a warehouse taken from one list can be found by reference in either.
        /// </summary>
        public IList<Depolar> MyKaynakDepo
        {
            get
            {
                if (_myKaynakDepo == null)
                {
                    _myKaynakDepo = new ObservableCollection<Depolar>();
                }
                return _myKaynakDepo;
            }
            set
            {
                _myKaynakDepo = value;
                RaisePropertyChanged(() => MyKaynakDepo);
            }
        }
        public IList<Depolar> MyHedefDepo
        {
            get
            {
                if (_myHedefDepo == null)
                {
                    _myHedefDepo = new ObservableCollection<Depolar>();
                }
                return _myHedefDepo;
            }
            set
            {
                _myHedefDepo = value;
                RaisePropertyChanged(() => MyHedefDepo);
            }
        }
        /// <summary>
        /// Setting a whole new list, as loading a document does, replaces the collection the view
        /// is bound to.
        /// </summary>
        public IList<DepolarArasiStokSevkHareket> DepoSevkHarekets
        {
            get
            {
                if (_depoSevkHarekets == null)
                {
                    _depoSevkHarekets = new ObservableCollection<DepolarArasiStokSevkHareket>();
                }
                return _depoSevkHarekets;
            }
            set
            {
                _depoSevkHarekets = value;
                RaisePropertyChanged(() => DepoSevkHarekets);
            }
        }
        public DepolarArasiStokSevkHareket SingleDepoSevkHareket
        {
            get
            {
                if (_singleDepoSevkHareket == null)
                {
                    _singleDepoSevkHareket = new DepolarArasiStokSevkHareket();
                }
                return _singleDepoSevkHareket;
            }
            set
            {
                _singleDepoSevkHareket = value;
                RaisePropertyChanged(() => SingleDepoSevkHareket);
            }
        }
        /// <summary>
        /// Text resources for the view and for this class's messages. LoadLanguage fills them from
        /// settings, and when it does not, these getters hand out default instances.
        /// </summary>
        public language.Mobile.DepolarArasiSevkPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new language.Mobile.DepolarArasiSevkPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public language.Mobile.DepolarArasiSevkPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new language.Mobile.DepolarArasiSevkPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        /// <summary>
        /// Never null. A new document starts from a default summary, and GetLoadParams fills in its
        /// series and number.
        /// </summary>
        public DepolarArasiStokSevkOzet DepoSevkOzet
        {
            get
            {
                if (_depoSevkOzet == null)
                {
                    _depoSevkOzet = new DepolarArasiStokSevkOzet();
                }
                return _depoSevkOzet;
            }
            set
            {
                _depoSevkOzet = value;
                RaisePropertyChanged(() => DepoSevkOzet);
            }
        }
        public IList<DepolarArasiStokSevkHareket> DeletedDepoSevkHarekets
        {
            get
            {
                if (_deletedDepoSevkHarekets == null) { _deletedDepoSevkHarekets = new ObservableCollection<DepolarArasiStokSevkHareket>(); }
                return _deletedDepoSevkHarekets;
            }
            set
            {
                _deletedDepoSevkHarekets = value;
                RaisePropertyChanged(() => DeletedDepoSevkHarekets);
            }
        }
        #endregion
        #region COMMAND
        /// <summary>
        /// Each read of a command property builds a new Command, so callers such as
        /// StokAraCommand.Execute get a fresh instance every time. This command keeps
        /// TabSelectedIndex in step with the tab view and sends the user back to the first tab when
        /// the header is incomplete.
        /// </summary>
        public ICommand TabViewSelectedChangeCommand
        {
            get
            {
                return new Command(async o =>
                {
                    // The tab view passes its selection event args, and any other parameter is
                    // ignored.
                    var e = o as Syncfusion.XForms.TabView.SelectionChangedEventArgs;
                    if (e == null) return;
                    // Indexes 0 to 2 are copied as they are, and any other index falls back to 0.
                    switch (e.Index)
                    {
                        case 0:
                            TabSelectedIndex = 0;

                            break;
                        case 1:
                            TabSelectedIndex = 1;
                            break;
                        case 2:
                            TabSelectedIndex = 2;
                            break;
                        default:
                            TabSelectedIndex = 0;
                            break;
                    }
                    // Leaving the first tab needs three things, checked in this order: a target
                    // warehouse, a source warehouse, and a non-blank personnel code when
                    // DepolarArasiSevkteCariPersonelZorunlu is set. The first missing one is
                    // reported and the tab is forced back to 0.
                    if (e.Index > 0)
                    {
                        if (SelectedHedefDepo == null || SelectedHedefDepo.DepoGuid == Guid.Empty)
                        {
                            await _dialogService.ShowAlertAsync(LangModel.MsgHedefDepoSecimCaption, LangModel.MsgHedefDepoSecimTitle, LangModel.MsgHedefDepoSecimBtnMsg);
                            TabSelectedIndex = 0;
                            return;
                        }
                        else if (SelectedKaynakDepo == null || SelectedKaynakDepo.DepoGuid == Guid.Empty)
                        {
                            await _dialogService.ShowAlertAsync(LangModel.MsgKaynakDepoSecimCaption, LangModel.MsgKaynakDepoSecimTitle, LangModel.MsgKaynakDepoSecimBtnMsg);
                            TabSelectedIndex = 0;
                            return;
                        }
                        else if (Myparams.KullaniciParams.DepolarArasiSevkteCariPersonelZorunlu && string.IsNullOrWhiteSpace(DepoSevkOzet.DepoSevkOzetPersonelKodu))
                        {
                            await _dialogService.ShowAlertAsync(LangModel.MsgCariPersonelSecimCaption, LangModel.MsgCariPersonelSecimTitle, LangModel.MsgCariPersonelSecimBtnMsg);
                            TabSelectedIndex = 0;
                            return;
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Code-or-name mode hides the group list and clears the filter but does not search. The
        /// search runs only when StokAraCommand is invoked.
        /// </summary>
        public ICommand IsStokKodIsimCommand
        {
            get
            {
                return new Command(() =>
                {
                    Mainlistgrupvisible = false;
                    IsStokKodIsim = true;
                    IsStokAnaGrup = false;
                    IsStokAltGrup = false;
                    IsStokMarka = false;
                    IsStokReyon = false;
                    IsStokBarkod = false;
                    IsBarkodImage = false;
                    StokAramaTipi = StokAramaTipi.StokKodIsim;
                    TxtAramaCaption = LangModel.StokKodIsmineGoreAra;
                    AramaFiltre = string.Empty;

                });
            }
        }
        /// <summary>
        /// Group modes set their flags, then run StokAraCommand right away. Because the filter was
        /// just cleared, GetStokGruplariBaseList takes its unfiltered branch and lists every row of
        /// that group table.
        /// </summary>
        public ICommand IsStokAnaGrupCommand
        {
            get
            {
                return new Command(() =>
                {
                    Mainlistgrupvisible = true;
                    IsStokKodIsim = false;
                    IsStokAnaGrup = true;
                    IsStokAltGrup = false;
                    IsStokMarka = false;
                    IsStokReyon = false;
                    IsStokBarkod = false;
                    IsBarkodImage = false;
                    StokAramaTipi = StokAramaTipi.StokAnaGrupKodIsim;
                    TxtAramaCaption = LangModel.AnaGrupKodIsmineGoreAra;
                    AramaFiltre = string.Empty;
                    // Execute on a Command built from an async lambda returns at the lambda's
                    // first await, so this command does not wait for the search to finish.
                    StokAraCommand.Execute(null);
                });
            }
        }
        /// <summary>
        /// Same pattern as IsStokAnaGrupCommand, applied to the alt group table.
        /// </summary>
        public ICommand IsStokAltGrupCommand
        {
            get
            {
                return new Command(async () =>
                {
                    Mainlistgrupvisible = true;
                    IsStokKodIsim = false;
                    IsStokAnaGrup = false;
                    IsStokAltGrup = true;
                    IsStokMarka = false;
                    IsStokReyon = false;
                    IsStokBarkod = false;
                    IsBarkodImage = false;
                    StokAramaTipi = StokAramaTipi.StokAltGrupKodIsim;
                    TxtAramaCaption = LangModel.AltgrupKodIsmineGoreAra;
                    AramaFiltre = string.Empty;
                    StokAraCommand.Execute(null);
                });
            }
        }
        /// <summary>
        /// Same pattern as IsStokAnaGrupCommand, applied to the marka table.
        /// </summary>
        public ICommand IsStokMarkaCommand
        {
            get
            {
                return new Command(() =>
                {
                    Mainlistgrupvisible = true;
                    IsStokKodIsim = false;
                    IsStokAnaGrup = false;
                    IsStokAltGrup = false;
                    IsStokMarka = true;
                    IsStokReyon = false;
                    IsStokBarkod = false;
                    IsBarkodImage = false;
                    StokAramaTipi = StokAramaTipi.StokMarkaKodIsim;
                    TxtAramaCaption = LangModel.MarkaKodunaGoreAra;
                    AramaFiltre = string.Empty;
                    StokAraCommand.Execute(null);
                });
            }
        }
        /// <summary>
        /// Same pattern as IsStokAnaGrupCommand, applied to the reyon table.
        /// </summary>
        public ICommand IsStokReyonCommand
        {
            get
            {
                return new Command(() =>
                {
                    Mainlistgrupvisible = true;
                    IsStokKodIsim = false;
                    IsStokAnaGrup = false;
                    IsStokAltGrup = false;
                    IsStokMarka = false;
                    IsStokReyon = true;
                    IsStokBarkod = false;
                    IsBarkodImage = false;
                    StokAramaTipi = StokAramaTipi.StokReyonKodIsim;
                    TxtAramaCaption = LangModel.ReyonKodunaGoreAra;
                    AramaFiltre = string.Empty;
                    StokAraCommand.Execute(null);
                });
            }
        }
        /// <summary>
        /// Barcode mode shows the scan image and then waits. No lookup runs until a barcode
        /// arrives, either by scan or through StokAraCommand with a filter.
        /// </summary>
        public ICommand IsStokBarkodCommand
        {
            get
            {
                return new Command(async () =>
                {
                    Mainlistgrupvisible = false;
                    IsStokKodIsim = false;
                    IsStokAnaGrup = false;
                    IsStokAltGrup = false;
                    IsStokMarka = false;
                    IsStokReyon = false;
                    IsStokBarkod = true;
                    IsBarkodImage = true;
                    StokAramaTipi = StokAramaTipi.StokBarkod;
                    TxtAramaCaption = LangModel.BarkodKodunaGoreAra;
                    AramaFiltre = string.Empty;
                });
            }
        }
        /// <summary>
        /// Runs the search for the current mode. Only the target warehouse is checked here, and a
        /// failed check returns the user to the first tab.
        /// </summary>
        public ICommand StokAraCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (SelectedHedefDepo == null || SelectedHedefDepo.DepoGuid == Guid.Empty)
                    {
                        await _dialogService.ShowAlertAsync(LangModel.MsgHedefDepoSecimCaption, LangModel.MsgHedefDepoSecimTitle, LangModel.MsgHedefDepoSecimBtnMsg);
                        TabSelectedIndex = 0;
                        return;
                    }
                    IsBusy = true;
                    IsEnable = false;
                    // The DepoSevkHarekets getter never returns null, so this is true exactly when
                    // the document has no lines. Example: with 3 lines it becomes false.
                    ControlIsEnabled = DepoSevkHarekets != null && (DepoSevkHarekets.Count > 0 ? false : true);
                    // GetStokGruplariBaseList resets the busy flags in its own finally block, and
                    // the two lines after this await set them to the same values again.
                    await GetStokGruplariBaseList();
                    IsBusy = false;
                    IsEnable = true;
                });
            }
        }
        /// <summary>
        /// Bound to the source picker. A selected index of zero or above takes the picker's item. A
        /// negative index, as after the list is cleared, stores a fresh Depolar to mean no choice.
        /// </summary>
        public ICommand PickerKaynakDepoSelectCommand
        {
            get
            {
                return new Command(async o =>
                {
                    IsBusy = true;
                    var e = o as Picker;
                    if (e.SelectedIndex >= 0)
                    {
                        SelectedKaynakDepo = e.SelectedItem as Depolar;
                        // The summary keeps only the warehouse number, not the Depolar object.
                        DepoSevkOzet.DepoSevkOzetKaynakDepo = SelectedKaynakDepo.DepoNo;
                        // If a target is already chosen and has the same DepoNo, the source choice
                        // is rolled back to a fresh Depolar after the alert. Example: with target
                        // 2, picking source 2 gives the alert, while picking source 3 is accepted.
                        if (SelectedHedefDepo != null && SelectedHedefDepo.DepoGuid != Guid.Empty && SelectedKaynakDepo.DepoNo == SelectedHedefDepo.DepoNo)
                        {
                            IsBusy = false;
                            await _dialogService.ShowAlertAsync(LangModel.MsgKaynakHedefDepoAyniaption, LangModel.MsgKaynakHedefDepoAyniTitle, LangModel.MsgKaynakHedefDepoAyniBtnMsg);
                            SelectedKaynakDepo = new Depolar();
                            return;

                        }
                    }
                    else
                    {
                        SelectedKaynakDepo = new Depolar();
                    }
                    IsBusy = false;
                });
            }
        }
        /// <summary>
        /// Mirror of the source picker command for the target side, with the same rollback when
        /// both warehouse numbers match.
        /// </summary>
        public ICommand PickerHedefDepoSelectCommand
        {
            get
            {
                return new Command(async o =>
                {
                    IsBusy = true;
                    var e = o as Picker;
                    if (e.SelectedIndex >= 0)
                    {
                        SelectedHedefDepo = e.SelectedItem as Depolar;
                        DepoSevkOzet.DepoSevkOzetHedefDepo = SelectedHedefDepo.DepoNo;
                        if (SelectedKaynakDepo != null && SelectedKaynakDepo.DepoGuid != Guid.Empty && SelectedHedefDepo.DepoNo == SelectedKaynakDepo.DepoNo)
                        {
                            IsBusy = false;
                            await _dialogService.ShowAlertAsync(LangModel.MsgKaynakHedefDepoAyniaption, LangModel.MsgKaynakHedefDepoAyniTitle, LangModel.MsgKaynakHedefDepoAyniBtnMsg);
                            SelectedHedefDepo = new Depolar();
                            return;
                        }
                    }
                    else
                    {
                        SelectedHedefDepo = new Depolar();
                    }
                    IsBusy = false;

                });
            }
        }
        /// <summary>
        /// Has three outcomes. A stored document whose MikroyaGonderildi flag is set is refused. A
        /// stored unsent one is deleted after a yes/no prompt, and the app then returns to the main
        /// page. A document never stored (Id zero or less) only gets a no-record alert. The finally
        /// block resets the busy flags on every return, including the early one when the user
        /// answers no.
        /// </summary>
        public ICommand MenuDeleteCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    IsEnable = false;
                    IsBusy = true;
                    try
                    {
                        // The flag is checked only for a stored document (Id above zero). A new
                        // document goes on to the no-record alert.
                        if (DepoSevkOzet.Id > 0 && DepoSevkOzet.MikroyaGonderildi)
                        {
                            IsBusy = false;
                            IsEnable = true;
                            await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                            return;
                        }

                        if (DepoSevkOzet.Id > 0 && !DepoSevkOzet.MikroyaGonderildi)
                        {
                            // DisplayAlert with accept and cancel texts returns true only when the
                            // accept button is pressed.
                            var eminmisiniz = await Application.Current.MainPage.DisplayAlert(LangModel.MsgEvrakSilmekEminmisinizTitle, LangModel.MsgEvrakSilmekEminmisinizCaption, LangModel.MsgEvrakSilmekEminmisinizEvet, LangModel.MsgEvrakSilmekEminmisinizHayir);
                            if (!eminmisiniz)
                            {
                                return;
                            }
                            // Deletes the whole summary record. The lines travel inside it as
                            // JSON, so this is the only delete this class issues for the document.
                            var result = await _deposevkozetservices.DeleteItemAsync(DepoSevkOzet);
                            IsEnable = true;
                            IsBusy = false;
                            if (result)
                            {
                                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                            }
                            else
                            {
                                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
                            }
                            return;
                        }


                        IsEnable = false;
                        IsBusy = true;
                        await _dialogService.ShowAlertAsync(LangModel.MsgKayitliEvrakYokCaption, LangModel.MsgKayitEvrakYokTitle, LangModel.MsgKayitliEvrakYokBtnMsg);
                        return;
                    }
                    catch (Exception) { IsEnable = true; IsBusy = false; }
                    finally { IsBusy = false; IsEnable = true; }
                });
            }
        }
        /// <summary>
        /// Stores the document as one summary record. Checks run in this order: an empty line list
        /// first, then the MikroyaGonderildi flag. The catch shows the exception text after the
        /// failure caption, and the finally block resets the busy flags on every path.
        /// </summary>
        public ICommand MenuSaveCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    try
                    {
                        // A document without lines is not stored.
                        if (DepoSevkHarekets == null || DepoSevkHarekets.Count == 0)
                        {
                            IsBusy = false;
                            IsEnable = true;
                            await _dialogService.ShowAlertAsync(LangModel.MsgStokListBosCaption, LangModel.MsgStokListBosTitle, LangModel.MsgStokListBosBtnMsg);
                            return;
                        }
                        else if (DepoSevkOzet.MikroyaGonderildi)
                        {
                            IsBusy = false;
                            IsEnable = true;
                            await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                            return;
                        }
                        IsEnable = false;
                        IsBusy = true;
                        // The lines are serialized into the summary just before storing, so every
                        // change made to the list up to this point is part of the saved record.
                        // TxtEvrakNoComplateCommand reads this JSON back.
                        DepoSevkOzet.DepoSevkHareketDetay = JsonConvert.SerializeObject(DepoSevkHarekets);
                        var result = await _deposevkozetservices.AddItemAsync(DepoSevkOzet);

                        IsEnable = true;
                        IsBusy = false;
                        // The returned flag picks the path. On success the page leaves for
                        // MyMasterDetailPageViewModel. On failure an alert is shown, and the page
                        // and its lines stay as they are.
                        if (result)
                        {
                            await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
                            await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                        }
                        else
                            await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);

                    }
                    catch (Exception ex)
                    {
                        IsEnable = true;
                        IsBusy = false;
                        await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);
                    }
                    finally { IsEnable = true; IsBusy = false; }
                });
            }
        }
        /// <summary>
        /// Handles a tap on a line and expects Syncfusion list tap args whose ItemData is a
        /// DepolarArasiStokSevkHareket. A stored, sent document blocks the menu. Otherwise an
        /// action sheet offers close, edit and delete.
        /// </summary>
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                return new Command(async o =>
                {
                    var e = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
                    var res = e.ItemData as DepolarArasiStokSevkHareket;
                    if (DepoSevkOzet.Id > 0 && DepoSevkOzet.MikroyaGonderildi)
                    {
                        await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                        return;
                    }
                    var result = await Application.Current.MainPage.DisplayActionSheet(res.DepoSevkHarStokIsmi + " " + LangModel.OnizlemeLstSeciliSatirMeesage, "", LangModel.OnizlemeLstSeciliSatirKapat, LangModel.OnizlemeLstSeciliSatirDuzenle, LangModel.OnizlemeLstSeciliSatirSil);
                    // A blank result, as when the sheet is dismissed, counts as close.
                    if (string.IsNullOrWhiteSpace(result) || result == LangModel.OnizlemeLstSeciliSatirKapat)
                        return;
                    if (result == LangModel.OnizlemeLstSeciliSatirSil)
                    {
                        // The removed line is kept in DeletedDepoSevkHarekets, and totals are
                        // recomputed from the remaining list. Example: removing a line of 4 from
                        // lines of 4 and 6 leaves SatirSayisi 1 and ToplamMiktar 6.
                        DeletedDepoSevkHarekets.Add(res);
                        DepoSevkHarekets.Remove(res);
                        ToplamMiktar = DepoSevkHarekets.Sum(i => i.DepoSevkHarMiktar);
                        SatirSayisi = DepoSevkHarekets.Count();
                        // Removing the last line hands over to MenuDeleteCommand. A stored unsent
                        // document is then offered for deletion, and a new one only gets the
                        // no-record alert. The next line runs without waiting for that command and
                        // sets ControlIsEnabled to true.
                        if (DepoSevkHarekets.Count == 0) MenuDeleteCommand.Execute(null);
                        ControlIsEnabled = DepoSevkHarekets.Count > 0 ? false : true;
                    }
                    if (result == LangModel.OnizlemeLstSeciliSatirDuzenle)
                    {
                        // Editing from barcode mode switches only these two flags to code-or-name
                        // mode.
                        if (IsStokBarkod)
                        {
                            IsStokBarkod = false;
                            IsStokKodIsim = true;
                        }
                        IsBusy = true;
                        IsEnable = false;
                        // The popup gets the tapped object itself, not a copy. The as-cast above
                        // requires a reference type, so changes made through SingleDepoSevkHareket
                        // act on the list's own item.
                        SingleDepoSevkHareket = res;
                        // The stock record is looked up by the line's stock code before the popup
                        // opens.
                        SingleStok = await _stkServices.GetItemAsync(i => i.StokKodu == res.DepoSevkHarStokKodu);

                        await NavigationService.NavigateToPopupAsync<DepoSevkStokEklePopupPageViewModel>(this);
                        IsBusy = false;
                        IsEnable = true;
                    }
                });
            }
        }
        /// <summary>
        /// When the series entry is completed, the document number is reset to one above the
        /// largest number stored for the series now in DepoSevkOzet. The entry's own text is not
        /// read. Example: stored numbers up to 41 under the series give 42.
        /// </summary>
        public ICommand TxtEvrakSeriComplateCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    if (o is Entry ent)
                    {
                        IsEnable = false;
                        IsBusy = true;
                        DepoSevkOzet.DepoSevkOzetEvrakSira = await GeMaxEvrakNo() + 1;
                        IsEnable = true;
                        IsBusy = false;
                    }
                });
            }
        }
        /// <summary>
        /// Loads a stored document when the user types an existing number under the current series.
        /// Blank or non-numeric text does nothing. A number with no stored summary also leaves the
        /// page as it is, with the typed number in place.
        /// </summary>
        public ICommand TxtEvrakNoComplateCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    if (o is Entry ent)
                    {
                        IsEnable = false;
                        IsBusy = true;
                        if (string.IsNullOrWhiteSpace(ent.Text))
                        {
                            IsEnable = true;
                            IsBusy = false;
                            return;
                        }
                        // Text that is not a whole number in the Int32 range looks nothing up.
                        if (!int.TryParse(ent.Text, out var evrno))
                        {
                            IsEnable = true;
                            IsBusy = false;
                            return;
                        }
                        // A match needs both the series held in DepoSevkOzet and the typed number.
                        var res = await _deposevkozetservices.GetItemAsync(i => i.DepoSevkOzetEvrakSeri == DepoSevkOzet.DepoSevkOzetEvrakSeri && i.DepoSevkOzetEvrakSira == evrno);
                        if (res != null)
                        {

                            // A sent document is not opened. The number field moves on to one
                            // above the largest stored number instead.
                            if (res.MikroyaGonderildi)
                            {
                                IsBusy = false;
                                IsEnable = true;
                                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                                DepoSevkOzet.DepoSevkOzetEvrakSira = await GeMaxEvrakNo() + 1;
                                return;
                            }
                            // Both warehouse numbers stored on the document must still exist in
                            // the local warehouse table and in the lists. If one is missing, the
                            // document is not loaded.
                            var hedefdepo = await _deposervices.GetItemAsync(i => i.DepoNo == res.DepoSevkOzetHedefDepo);
                            var kaynakdepo = await _deposervices.GetItemAsync(i => i.DepoNo == res.DepoSevkOzetKaynakDepo);
                            var secilenHedef = hedefdepo == null ? null : MyHedefDepo.FirstOrDefault(i => i.DepoNo == hedefdepo.DepoNo);
                            var secilenKaynak = kaynakdepo == null ? null : MyKaynakDepo.FirstOrDefault(i => i.DepoNo == kaynakdepo.DepoNo);
                            if (secilenHedef == null || secilenKaynak == null)
                            {
                                IsEnable = true;
                                IsBusy = false;
                                return;
                            }
                            // The lines come from the JSON saved by MenuSaveCommand and replace
                            // the bound list with a new collection.
                            DepoSevkHarekets = JsonConvert.DeserializeObject<ObservableCollection<DepolarArasiStokSevkHareket>>(res.DepoSevkHareketDetay);

                            // From here on the loaded record, with its Id, is the open document,
                            // so the Id checks in the delete and line menus treat it as stored.
                            DepoSevkOzet = res;

                            SelectedHedefDepo = secilenHedef;
                            // The picker index is set together with the item, so the picker shows
                            // the loaded warehouse. IndexOf finds it because it is the instance
                            // held in the list.
                            SelectedHedefIndexDepo = MyHedefDepo.IndexOf(SelectedHedefDepo);

                            SelectedKaynakDepo = secilenKaynak;
                            SelectedKaynakIndexDepo = MyKaynakDepo.IndexOf(SelectedKaynakDepo);

                            // Totals are rebuilt from the loaded lines. ControlIsEnabled is set
                            // false for any loaded document.
                            ToplamMiktar = DepoSevkHarekets.Sum(i => i.DepoSevkHarMiktar);
                            SatirSayisi = DepoSevkHarekets.Count();
                            ControlIsEnabled = false;

                        }
                        IsEnable = true;
                        IsBusy = false;
                    }
                });
            }
        }
        /// <summary>
        /// Opens a camera scanner, but only after both warehouses are chosen. Stoklars is emptied
        /// first. Android gets a modal page and other platforms a pushed page, and the matching pop
        /// is used to close it.
        /// </summary>
        public ICommand ImgBarkodStartCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (SelectedHedefDepo == null || SelectedHedefDepo.DepoGuid == Guid.Empty)
                    {
                        await _dialogService.ShowAlertAsync(LangModel.MsgHedefDepoSecimCaption, LangModel.MsgHedefDepoSecimTitle, LangModel.MsgHedefDepoSecimBtnMsg);
                        TabSelectedIndex = 0;
                        return;
                    }
                    else if (SelectedKaynakDepo == null || SelectedKaynakDepo.DepoGuid == Guid.Empty)
                    {
                        await _dialogService.ShowAlertAsync(LangModel.MsgKaynakDepoSecimCaption, LangModel.MsgKaynakDepoSecimTitle, LangModel.MsgKaynakDepoSecimBtnMsg);
                        TabSelectedIndex = 0;
                        return;
                    }
                    var scan = new ZXingScannerPage();
                    scan.Title = LangModel.MsgScanTitle;
                    Stoklars = new ObservableCollection<Stoklar>();
                    scan.AutoFocus();
                    if (Device.RuntimePlatform == Device.Android)
                        await Application.Current.MainPage.Navigation.PushModalAsync(scan);
                    else
                        await Application.Current.MainPage.Navigation.PushAsync(scan);
                    // The result handler is attached after the page is shown. The scanner can
                    // report several results before scanning stops, so scanHandled lets only the
                    // first one through. The flag is checked and set on the main thread, where
                    // every handler run is queued.
                    var scanHandled = false;
                    scan.OnScanResult += (result) =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (scanHandled)
                                return;
                            scanHandled = true;
                            scan.IsScanning = false;
                            if (Device.RuntimePlatform == Device.Android)
                                await scan.Navigation.PopModalAsync();
                            else
                                await scan.Navigation.PopAsync();
                            scan.IsBusy = true;
                            // The scanned text becomes AramaFiltre and is then looked up as a
                            // barcode.
                            AramaFiltre = result.Text;
                            if (!string.IsNullOrEmpty(AramaFiltre))
                            {
                                // A barcode missing from the barcode table, or one whose
                                // BarkodGuid is empty, ends here with no message. The not-found
                                // alert below covers only empty scanned text.
                                var res = await _barkodservices.GetItemAsync(i => i.Barkod == AramaFiltre);
                                if (res != null && res.BarkodGuid != Guid.Empty)
                                {
                                    SingleDepoSevkHareket = new DepolarArasiStokSevkHareket();
                                    SingleStok = await _stkServices.GetItemAsync(i => i.StokKodu == res.BarkodStokKodu);
                                    // A barcode that points to a stock code not in the stock table
                                    // also ends without a message.
                                    if (SingleStok == null)
                                    {
                                        scan.IsBusy = false;
                                        IsEnable = true;
                                        return;
                                    }
                                    else
                                    {
                                        // The new line copies date, series and number from the
                                        // summary and both warehouse numbers from the current
                                        // choices. It starts at quantity 1 in the stock's first
                                        // unit with pointer 1. It takes BarkodPartiKodu and
                                        // BarkodPartLotNo from the barcode when a parti code is
                                        // present.
                                        SingleDepoSevkHareket.DepoSevkHarGuid = Guid.NewGuid();
                                        SingleDepoSevkHareket.DepoSevkHarEvrakTarihi = DepoSevkOzet.DepoSevkOzetEvrakTarihi;
                                        SingleDepoSevkHareket.DepoSevkHarEvrakSeri = DepoSevkOzet.DepoSevkOzetEvrakSeri;
                                        SingleDepoSevkHareket.DepoSevkHarEvrakSira = DepoSevkOzet.DepoSevkOzetEvrakSira;
                                        SingleDepoSevkHareket.DepoSevkHarKaynakDepo = SelectedKaynakDepo.DepoNo;
                                        SingleDepoSevkHareket.DepoSevkHarHedefDepo = SelectedHedefDepo.DepoNo;
                                        SingleDepoSevkHareket.DepoSevkHarStokKodu = SingleStok.StokKodu;
                                        SingleDepoSevkHareket.DepoSevkHarStokIsmi = SingleStok.StokIsmi;
                                        SingleDepoSevkHareket.DepoSevkHarParti = "";
                                        SingleDepoSevkHareket.DepoSevkHarLotNo = 0;
                                        SingleDepoSevkHareket.DepoSevkHarMiktar = 1;
                                        SingleDepoSevkHareket.DepoSevkHarBirimPntr = 1;
                                        SingleDepoSevkHareket.DepoSevkHarBirimAd = SingleStok.StokBirim1Ad;
                                        // Line numbers continue from the highest number in use,
                                        // not from the count. Example: existing numbers 0, 1 and 4
                                        // give 5; after the line numbered 4 is removed the next is
                                        // 2; an empty list starts at 0.
                                        SingleDepoSevkHareket.DepoSevkHarSatirNo = DepoSevkHarekets.Count > 0 ? DepoSevkHarekets.Max(i => i.DepoSevkHarSatirNo) + 1 : 0;
                                        if (!string.IsNullOrEmpty(res.BarkodPartiKodu))
                                        {
                                            SingleDepoSevkHareket.DepoSevkHarParti = res.BarkodPartiKodu;
                                            SingleDepoSevkHareket.DepoSevkHarLotNo = res.BarkodPartLotNo.Value;
                                        }
                                        else
                                        {
                                            SingleDepoSevkHareket.DepoSevkHarParti = "";
                                            SingleDepoSevkHareket.DepoSevkHarLotNo = 0;
                                        }
                                        // The popup receives this view model with
                                        // SingleDepoSevkHareket and SingleStok already set. This
                                        // class does not add the line to DepoSevkHarekets itself.
                                        await NavigationService.NavigateToPopupAsync<DepoSevkStokEklePopupPageViewModel>(this);
                                    }
                                }
                            }
                            else
                            {
                                await _dialogService.ShowAlertAsync(LangModel.MsgScanUrunBulunamadiCaption, LangModel.MsgScanUrunBulunamadiTitle, LangModel.MsgScanUrunBulunamadiBtnMsg);
                                AramaFiltre = string.Empty;
                            }
                        });
                    };

                });
            }
        }
        /// <summary>
        /// Opens the stored-document list popup with this view model as its parameter.
        /// </summary>
        public ICommand BtnEvrakGetirCommand
        {
            get
            {
                return new Command(async o =>
                {
                    await NavigationService.NavigateToPopupAsync<RprDepoSevkListPopupPageViewModel>(this);
                });
            }
        }
        /// <summary>
        /// KayitSecimTurus is static, so it is set on the class before navigation and keeps that
        /// value for any later use of the popup.
        /// </summary>
        public ICommand GoPersonelKoduCommand
        {
            get
            {
                return new Command(async () =>
                {
                    KayitSecimPopupPageViewModel.KayitSecimTurus = Models.Mobil.Base.KayitSecimTuruEnum.CariPersoneller;
                    await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
                });
            }
        }
        #endregion
        #region CONSTRUCTION
        /// <summary>
        /// Dependencies are stored first. LoadLanguage then runs, so LangModel holds the loaded
        /// texts before TxtAramaCaption reads from it.
        /// </summary>
        public DepolarArasiSevkPageViewModel(IDialogService dialogService, ILocalStorageService localFileService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<StokBarkodTanimlari> barkodservices,
            IDataStoreAsync<StokAnaGruplari> anagrupservices, IDataStoreAsync<StokAltGruplari> altgrupservices, IDataStoreAsync<StokMarkalar> markaservices,
            IDataStoreAsync<StokKategoriTanimlari> kategoriservice, IDataStoreAsync<StokReyonTanimlari> reyonservice, IPlgSettingsService settingsService, IDataStoreAsync<DepolarArasiStokSevkOzet> deposevkozetservices)
        {
            _dialogService = dialogService;
            _localFileService = localFileService;
            _stkServices = stkServices;
            _deposervices = deposervices;
            _barkodservices = barkodservices;
            _anagrupservices = anagrupservices;
            _altgrupservices = altgrupservices;
            _markaservices = markaservices;
            _kategoriservice = kategoriservice;
            _reyonservice = reyonservice;
            _settingsService = settingsService;
            _deposevkozetservices = deposevkozetservices;

            LoadLanguage();
            TabSelectedIndex = 0;
            IsBarkodImage = false;
            TxtAramaCaption = LangModel.StokKodIsmineGoreAra;
            IsStokKodIsim = true;
            ControlIsEnabled = true;
            StokAramaTipi = StokAramaTipi.StokKodIsim;
            SatirSayisi = 0;
            ToplamMiktar = 0;
            // -1 leaves both pickers with no item selected until the user picks one or a document
            // is loaded.
            SelectedKaynakIndexDepo = SelectedHedefIndexDepo = -1;
            // Loading is posted to the main thread queue, so it runs after the constructor
            // returns. GetLoadParams finishes before GetDepolar starts, which gives the summary
            // its series and first number before the warehouse lists fill.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                await GetDepolar();
            });

        }
        #endregion
        #region METHODS
        /// <summary>
        /// Fills both warehouse lists from the full warehouse table, sorted by DepoNo. Clearing
        /// first makes a repeated call replace the lists instead of appending to them.
        /// </summary>
        public async Task GetDepolar()
        {
            var ldepo = await _deposervices.GetItemsAsync(null);
            MyKaynakDepo.Clear();
            MyHedefDepo.Clear();
            foreach (var item in ldepo.OrderBy(i => i.DepoNo).ToList())
            {
                MyHedefDepo.Add(item);
                MyKaynakDepo.Add(item);
            }
        }
        /// <summary>
        /// Reads the stored parameter file whose name is the fixed prefix plus the selected
        /// database setting. When the file text is empty nothing changes: Myparams stays the
        /// default instance, and the summary keeps its current series and number.
        /// </summary>
        public async Task GetLoadParams()
        {
            var mikrodb = _settingsService.GetValueOrDefault("selectedDB", null);
            var prm = await _localFileService.ReadFileAsString("MikroDB_V16_" + mikrodb, "param");
            if (!string.IsNullOrEmpty(prm))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(prm);
                // The series must be set before GeMaxEvrakNo, which builds its query from it.
                DepoSevkOzet.DepoSevkOzetEvrakSeri = Myparams.KullaniciParams.DepolarArasiSevkEvrakSeri;
                DepoSevkOzet.DepoSevkOzetEvrakSira = await GeMaxEvrakNo() + 1;
            }
        }
        /// <summary>
        /// Returns the largest DepoSevkOzetEvrakSira stored for the current series, as reported by
        /// the repository's GetMax.
        /// </summary>
        public async Task<int> GeMaxEvrakNo()
        {
            // Single quotes in the series are doubled so the value stays inside one SQL string
            // literal. Example: the series A'B becomes 'A''B'. A null series gives an empty
            // literal, because concatenating null adds nothing.
            string SQL = @"Select Max(DepoSevkOzetEvrakSira) from DepolarArasiStokSevkOzet where DepoSevkOzetEvrakSeri='" + DepoSevkOzet.DepoSevkOzetEvrakSeri?.Replace("'", "''") + "'";
            return await _deposevkozetservices.GetMax(SQL);
        }

        /// <summary>
        /// Runs the search for StokAramaTipi. Code-or-name mode opens the stock list popup, the
        /// four group modes fill StokGruplariBaseList, and barcode mode looks up AramaFiltre and
        /// builds a line as the scanner does. Any exception is shown with its message. The finally
        /// block ends with IsEnable true and IsBusy false on every path, including the early
        /// return.
        /// </summary>
        public async Task GetStokGruplariBaseList()
        {
            try
            {
                IsEnable = false;
                IsBusy = true;

                switch (StokAramaTipi)
                {
                    // This mode only opens the stock list popup with this view model and does not
                    // apply the filter here.
                    case StokAramaTipi.StokKodIsim:
                        {
                            IsEnable = false;
                            IsBusy = true;
                            await NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
                            IsBusy = false;
                            IsEnable = false;
                            break;
                        }
                    case StokAramaTipi.StokAnaGrupKodIsim:
                        {

                            // A non-blank filter matches rows whose code or name contains it,
                            // ignoring case through ToUpper on both sides. Example: the filter ab
                            // matches the code XAB1. A blank filter lists every row.
                            if (!string.IsNullOrWhiteSpace(AramaFiltre))
                            {
                                var res = await _anagrupservices.GetItemsAsync(i => i.AnaGrupKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.AnaGrupIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                                // Each row becomes a StokGruplariBase with a fixed group caption,
                                // so all four group tables share one result shape.
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK ANA GRUPLARI",
                                    GrupKodu = i.AnaGrupKodu,
                                    GrupAdi = i.AnaGrupIsmi
                                }).ToObservableCollection();
                            }
                            else
                            {
                                var res = await _anagrupservices.GetItemsAsync(null);
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK ANA GRUPLARI",
                                    GrupKodu = i.AnaGrupKodu,
                                    GrupAdi = i.AnaGrupIsmi
                                }).ToObservableCollection();
                            }


                            break;
                        }
                    // Same filtering and mapping as the main group branch, applied to the alt
                    // group table.
                    case StokAramaTipi.StokAltGrupKodIsim:
                        {

                            if (!string.IsNullOrWhiteSpace(AramaFiltre))
                            {
                                var res = await _altgrupservices.GetItemsAsync(i => i.AltGrupKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.AltGrupIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK ALT GRUPLARI",
                                    GrupKodu = i.AltGrupKodu,
                                    GrupAdi = i.AltGrupIsmi
                                }).ToObservableCollection();
                            }
                            else
                            {
                                var res = await _altgrupservices.GetItemsAsync(null);
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK ALT GRUPLARI",
                                    GrupKodu = i.AltGrupKodu,
                                    GrupAdi = i.AltGrupIsmi
                                }).ToObservableCollection();
                            }


                            break;
                        }
                    // Same filtering and mapping as the main group branch, applied to the marka
                    // table.
                    case StokAramaTipi.StokMarkaKodIsim:
                        {

                            if (!string.IsNullOrWhiteSpace(AramaFiltre))
                            {
                                var res = await _markaservices.GetItemsAsync(i => i.MarkaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.MarkaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK MARKA TANIMLARI",
                                    GrupKodu = i.MarkaKodu,
                                    GrupAdi = i.MarkaIsmi
                                }).ToObservableCollection();
                            }
                            else
                            {
                                var res = await _markaservices.GetItemsAsync(null);
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK MARKA TANIMLARI",
                                    GrupKodu = i.MarkaKodu,
                                    GrupAdi = i.MarkaIsmi
                                }).ToObservableCollection();
                            }


                            break;
                        }
                    // Same filtering and mapping as the main group branch, applied to the reyon
                    // table.
                    case StokAramaTipi.StokReyonKodIsim:
                        {

                            if (!string.IsNullOrWhiteSpace(AramaFiltre))
                            {
                                var res = await _reyonservice.GetItemsAsync(i => i.ReyonKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.ReyonIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK REYON TANIMLARI",
                                    GrupKodu = i.ReyonKodu,
                                    GrupAdi = i.ReyonIsmi
                                }).ToObservableCollection();
                            }
                            else
                            {
                                var res = await _reyonservice.GetItemsAsync(null);
                                StokGruplariBaseList = res.Select(i => new StokGruplariBase()
                                {
                                    GrupName = "STOK REYON TANIMLARI",
                                    GrupKodu = i.ReyonKodu,
                                    GrupAdi = i.ReyonIsmi
                                }).ToObservableCollection();
                            }


                            break;
                        }
                    case StokAramaTipi.StokBarkod:
                        {

                            // Unlike the group branches, this check uses IsNullOrEmpty, so a
                            // filter of only spaces is still looked up as a barcode.
                            if (!string.IsNullOrEmpty(AramaFiltre))
                            {
                                var res = await _barkodservices.GetItemAsync(i => i.Barkod == AramaFiltre);
                                if (res != null && res.BarkodGuid != Guid.Empty)
                                {
                                    SingleDepoSevkHareket = new DepolarArasiStokSevkHareket();
                                    SingleStok = await _stkServices.GetItemAsync(i => i.StokKodu == res.BarkodStokKodu);
                                    // Returns without a message when the stock code is unknown,
                                    // and the finally block still clears the busy flags.
                                    if (SingleStok == null)
                                    {
                                        IsEnable = true;
                                        return;
                                    }
                                    else
                                    {
                                        SingleDepoSevkHareket.DepoSevkHarGuid = Guid.NewGuid();
                                        SingleDepoSevkHareket.DepoSevkHarEvrakTarihi = DepoSevkOzet.DepoSevkOzetEvrakTarihi;
                                        SingleDepoSevkHareket.DepoSevkHarEvrakSeri = DepoSevkOzet.DepoSevkOzetEvrakSeri;
                                        SingleDepoSevkHareket.DepoSevkHarEvrakSira = DepoSevkOzet.DepoSevkOzetEvrakSira;
                                        SingleDepoSevkHareket.DepoSevkHarKaynakDepo = SelectedKaynakDepo.DepoNo;
                                        SingleDepoSevkHareket.DepoSevkHarHedefDepo = SelectedHedefDepo.DepoNo;
                                        SingleDepoSevkHareket.DepoSevkHarStokKodu = SingleStok.StokKodu;
                                        SingleDepoSevkHareket.DepoSevkHarStokIsmi = SingleStok.StokIsmi;
                                        SingleDepoSevkHareket.DepoSevkHarParti = "";
                                        SingleDepoSevkHareket.DepoSevkHarLotNo = 0;
                                        SingleDepoSevkHareket.DepoSevkHarMiktar = 1;
                                        SingleDepoSevkHareket.DepoSevkHarBirimPntr = 1;
                                        SingleDepoSevkHareket.DepoSevkHarBirimAd = SingleStok.StokBirim1Ad;
                                        // Same numbering rule as the scanner path: the highest
                                        // line number plus one, or 0 for an empty list.
                                        SingleDepoSevkHareket.DepoSevkHarSatirNo = DepoSevkHarekets.Count > 0 ? DepoSevkHarekets.Max(i => i.DepoSevkHarSatirNo) + 1 : 0;
                                        if (!string.IsNullOrEmpty(res.BarkodPartiKodu))
                                        {
                                            SingleDepoSevkHareket.DepoSevkHarParti = res.BarkodPartiKodu;
                                            SingleDepoSevkHareket.DepoSevkHarLotNo = res.BarkodPartLotNo.Value;
                                        }
                                        else
                                        {
                                            SingleDepoSevkHareket.DepoSevkHarParti = "";
                                            SingleDepoSevkHareket.DepoSevkHarLotNo = 0;
                                        }
                                        await NavigationService.NavigateToPopupAsync<DepoSevkStokEklePopupPageViewModel>(this);
                                    }
                                }
                            }
                            else
                            {
                                // This not-found alert is for an empty filter only; an unknown
                                // barcode passes through without one.
                                await _dialogService.ShowAlertAsync(LangModel.MsgScanUrunBulunamadiCaption, LangModel.MsgScanUrunBulunamadiTitle, LangModel.MsgScanUrunBulunamadiBtnMsg);
                                AramaFiltre = string.Empty;
                            }
                            break;
                        }
                }
                IsEnable = false;
                IsBusy = true;
            }
            catch (Exception ex)
            {
                // The exception message is appended to the caption so the cause is shown to the
                // user.
                await _dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);
            }
            finally { IsEnable = true; IsBusy = false; }


        }
      
        /// <summary>
        /// Replaces LangView and LangModel with texts stored under the language setting, picking
        /// each by its page name. Without that setting, the defaults from the getters stay. If the
        /// stored list lacks one page name, only that page gets a default instance.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                var vw = langList.FirstOrDefault(i => i.MobilLangPage == "DepolarArasiSevkPageLanguage");
                var mdl = langList.FirstOrDefault(i => i.MobilLangPage == "DepolarArasiSevkPageViewModelLanguage");
                LangView = vw == null ? new language.Mobile.DepolarArasiSevkPageLanguage() : JsonConvert.DeserializeObject<language.Mobile.DepolarArasiSevkPageLanguage>(vw.MobilLangDetail);
                LangModel = mdl == null ? new language.Mobile.DepolarArasiSevkPageViewModelLanguage() : JsonConvert.DeserializeObject<language.Mobile.DepolarArasiSevkPageViewModelLanguage>(mdl.MobilLangDetail);
            }
        }
        #endregion
    }

}
