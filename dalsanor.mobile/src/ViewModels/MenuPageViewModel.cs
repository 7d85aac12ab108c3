/*
 * Builds a two-level navigation menu from stored module and user flags, and sends menu selections
 * to pages. The constructor reads the JSON parameters and the localized labels from CrossSettings
 * first, because GenerateMenu needs both. It then builds the tree into ImageNodeInfo, which the
 * view binds to. Level-0 group nodes carry no page, and level-1 leaves carry the page Type to
 * open. Selecting a leaf, or running the main-page command, writes a page type into the static
 * MyMasterDetailPage.TargetType and then navigates to MyMasterDetailPageViewModel. The main-page
 * command also rebuilds the menu.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Pages;
using dalsanor.mobile.Pages.FinansYonetimi.Evrak;
using dalsanor.mobile.Pages.Raporlar;
using dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.Pages.SatisYonetimi.Evrak;
using dalsanor.mobile.Pages.SatisYonetimi.Kartlar;
using dalsanor.mobile.Pages.SatisYonetimi.Operasyon;
using dalsanor.mobile.Pages.StokYonetimi.Evrak;
using dalsanor.mobile.Pages.StokYonetimi.Rapor;
using dalsanor.mobile.Views.Popup;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Windows.Input;
using Xamarin.Forms;
using Syncfusion.XForms.TreeView;
using System.Linq;
using System.Collections;
using System.Reflection;

namespace dalsanor.mobile.ViewModels
{
    /// <summary>
    /// View model behind the menu. After construction the same object is also reachable through the
    /// static Instance.
    /// </summary>
    public class MenuPageViewModel : ViewModelBase
    {
        IPlgSettingsService settingsService;
        ILocalStorageService localFileService;
        /// <summary>
        /// Backing field for Instance. The constructor overwrites it on every construction, so it
        /// always refers to the most recently built view model.
        /// </summary>
        private static MenuPageViewModel _instance;
        /// <summary>
        /// Selection changed command.
        /// </summary>
        private Command<ItemSelectionChangedEventArgs> _selectionChangedCommand;

        /// <summary>
        /// Holds the image node information.
        /// </summary>
        private IList<MenuManager> _imageNodeInfo;
        /// <summary>
        /// Backing field for Myparams. It is null until GetLoadParams assigns it or the getter
        /// creates a default.
        /// </summary>
        private MobilParams _myparams;
        MenuPageViewModelLanguage langModel;

        public MenuPageViewModelLanguage LangModel
        {
            get
            {
                // The getter creates a default label set on first read, so GenerateMenu can read
                // labels even when LoadLanguage found no stored language.
                if (langModel == null)
                    langModel = new MenuPageViewModelLanguage();
                return langModel;
            }
            set
            {
                langModel = value;
                // Raises change notification so bound labels refresh when LoadLanguage replaces
                // the whole label model.
                RaisePropertyChanged(() => LangModel);
            }
        }

        #region ** properties 

        /// <summary>
        /// Gets or sets the image node information.
        /// </summary>
        /// <value>The image node information.</value>
        public IList<MenuManager> ImageNodeInfo
        {
            get
            {
                // Lazy creation means the bound tree gets an empty collection, never null, before
                // GenerateMenu has run.
                if (_imageNodeInfo == null)
                {
                    _imageNodeInfo = new ObservableCollection<MenuManager>();
                }

                return _imageNodeInfo;
            }

            set
            {
                _imageNodeInfo = value;
                // GenerateMenu builds a fresh collection and assigns it here. The bound tree
                // therefore sees one replacement notification instead of one change per added
                // node.
                RaisePropertyChanged(() => ImageNodeInfo);
            }
        }

        /// <summary>
        /// Select changed command.
        /// </summary>
        public Command<ItemSelectionChangedEventArgs> SelectionChangedCommand
        {
            get
            {
                return _selectionChangedCommand;
            }

            set
            {
                // No change notification is raised. In the shown code the command is assigned only
                // in the constructor, before any binding reads it.
                _selectionChangedCommand = value;
            }
        }

        private ICommand _goMainPageCommand;
        public ICommand GoMainPageCommand
        {
            get
            {
                return _goMainPageCommand;
            }
            set
            {
                _goMainPageCommand = value;
            }
        }

        public MobilParams Myparams
        {
            get
            {
                // The getter creates an empty MobilParams when none is loaded, so reading Myparams
                // never returns null.
                if (_myparams == null)
                {
                    _myparams = new MobilParams();
                }
                return _myparams;
            }
            set
            {
                _myparams = value;
                // Notifies bindings when GetLoadParams replaces the whole parameter object.
                RaisePropertyChanged<MobilParams>(() => Myparams);
            }
        }

        /// <summary>
        /// Static access to the view model. It is set at the end of the constructor, so it is only
        /// assigned once the menu has been built.
        /// </summary>
        public static MenuPageViewModel Instance
        {
            get
            {
                return _instance;
            }

            set
            {
                _instance = value;
            }
        }

        /// <summary>
        /// The services are stored, the commands are wired, and then the parameters, labels and
        /// menu are loaded in a fixed order.
        /// </summary>
        public MenuPageViewModel(IPlgSettingsService _settingsService, ILocalStorageService _localFileService)
        {
            settingsService = _settingsService;
            localFileService = _localFileService;
            SelectionChangedCommand = new Command<ItemSelectionChangedEventArgs>(MenuItemSelectAction);
            GoMainPageCommand = new Command(GoMainPageAction);
            // GetLoadParams and LoadLanguage must run before GenerateMenu. Every menu entry is
            // gated on Myparams flags and titled from LangModel, so reversing the order would
            // build the menu from default parameters and default labels.
            GetLoadParams();
            LoadLanguage();
            GenerateMenu();
            // Published last, so Instance never points to a view model whose menu is still
            // unbuilt.
            Instance = this;
        }

        #endregion


        /// <summary>
        /// Generates the menu tree from the enabled modules and user permissions
        /// </summary>
        public void GenerateMenu()
        {
            // IsBusy brackets the whole rebuild. The method is synchronous, so the flag returns to
            // false before the method returns.
            IsBusy = true;
            ObservableCollection<MenuManager> nodeInfo = new ObservableCollection<MenuManager>();
            // Icons are embedded resources. FromResource looks each resource string up in the
            // assembly that contains MenuPage, so every string must match an embedded resource
            // name in that assembly.
            Assembly currentAssembly = typeof(dalsanor.mobile.Pages.MenuPage).GetTypeInfo().Assembly;

            // Group nodes are Level 0 with a null PageName, and MenuItemSelectAction navigates
            // only for Level 1 nodes that have a page. Selecting a group therefore never
            // navigates.
            MenuManager menuStokYonetimi = new MenuManager() { MenuName = LangModel.MnuStokYonetimi, IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.folder128.png", currentAssembly), Level = 0, PageName = null };
            menuStokYonetimi.SubMenu = new ObservableCollection<MenuManager>();
            // The price lookup entry is unconditional, so the stock group always has at least one
            // child.
            menuStokYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuStokFiyatGor, Level = 1, PageName = typeof(StokFiyatGorPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.fiyatgor128.png", currentAssembly) });

            // ModulParams flags switch whole features on for the installation, while
            // KullaniciParams flags grant rights to the current user. Both come from the JSON
            // stored under "myparam".
            if (Myparams.ModulParams.DepoSayimAktif)
            {
                menuStokYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuDepoSayim, Level = 1, PageName = typeof(DepoSayimPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.deposayim128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.DepolarArasiSevkAktif)
            {
                menuStokYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuDepolarArasiSevk, Level = 1, PageName = typeof(DepolarArasiSevkPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.deposevk128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.StokEtiketBasimAktif)
            {
                menuStokYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuStokEtiketBasim, Level = 1, PageName = typeof(StokEtiketBasimPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.stoketiket128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.UretimeSevkAktif)
            {
                menuStokYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuKombineUretim, Level = 1, PageName = typeof(KombineUretimPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.kombineuretim128.png", currentAssembly) });
            }
            // One user right adds two stock entries here. The same right adds the stock list to
            // the reports group as well, so that page is reachable from two groups.
            if (Myparams.KullaniciParams.StokListesiCekebilir)
            {
                menuStokYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuStokListesi, Level = 1, PageName = typeof(RprStokListPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.stoklist128.png", currentAssembly) });
                menuStokYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuStokDetayBilgi, Level = 1, PageName = typeof(StokDetayPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.stokdetay128.png", currentAssembly) });
            }

            MenuManager menuSatisYonetimi = new MenuManager() { MenuName = LangModel.MnuSatisYonetimi, IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.folder128.png", currentAssembly), Level = 0, PageName = null };
            menuSatisYonetimi.SubMenu = new ObservableCollection<MenuManager>();
            // The purchasing group is created here, but it is filled after the sales entries and
            // added to the root after finance.
            MenuManager menuSatinalmaYonetimi = new MenuManager() { MenuName = LangModel.MnuSatinalmaYonetimi, IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.folder128.png", currentAssembly), Level = 0, PageName = null };
            menuSatinalmaYonetimi.SubMenu = new ObservableCollection<MenuManager>();

            if (Myparams.ModulParams.VerilenTeklifAktif)
            {
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuKombineTeklifFisi, Level = 1, PageName = typeof(KombineTeklifPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.teklif128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.AlinanSiparisAktif)
            {
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuAlinanSiparis, Level = 1, PageName = typeof(AlinanSiparisPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.siparis128.png", currentAssembly) });
                // Approval is nested inside the received-order module check. For example, module
                // on and approval right off adds the order entry and possibly the order sheet, but
                // not the approval page.
                if (Myparams.KullaniciParams.AlinanSiparisOnaylayabilir)
                {
                    menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuAlinanSiparisOnaylama, Level = 1, PageName = typeof(AlinanSiparisOnaylamaPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.siparisonay128.png", currentAssembly) });
                }
                // Needs the reports module as well. With AlinanSiparisAktif true and RaporlarAktif
                // false, only the order entry and possibly the approval entry appear.
                if (Myparams.ModulParams.AlinanSiparisAktif && Myparams.ModulParams.RaporlarAktif)
                {
                    menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuCariSiparisFoyu, Level = 1, PageName = typeof(CariSiparisFoyuPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.siparislist128.png", currentAssembly) });
                }
            }
            // This check sits outside the received-order module block, so the user right alone
            // adds the shipment entry even when AlinanSiparisAktif is off.
            if (Myparams.KullaniciParams.AlinanSipariseBagliIrsaliyeFaturaOlustur)
            {
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuAlinanSiparisSevkiyat, Level = 1, PageName = typeof(SiparisSevkiyatPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.sipkarsila128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.SatisIrsaliyesiAktif)
            {
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuSatisIrsaliyesi, Level = 1, PageName = typeof(SevkiyatPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.irsaliye128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.SatisFaturasiAktif)
            {
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuSatisFaturasi, Level = 1, PageName = typeof(FaturaPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.satisfatura128.png", currentAssembly) });

                // The invoice list needs both the sales invoice module and the reports module.
                // Sales invoice on with reports off gives the invoice page only.
                if (Myparams.ModulParams.RaporlarAktif)
                {
                    menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuCariFaturaListesi, Level = 1, PageName = typeof(FaturaListPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.satisfaturalist128.png", currentAssembly) });
                }
            }
            if (Myparams.ModulParams.TepsiTakipAktif)
            {
                // The tray-tracking target is a popup page type, but it is stored as PageName and
                // navigated to the same way as the other pages.
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuTepsiTakip, Level = 1, PageName = typeof(TepsiTakipPopupPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.file128.png", currentAssembly) });
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuTepsiListesi, Level = 1, PageName = typeof(RprTepsiHareketleriPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.file128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.VerilenSiparisAktif)
            {
                menuSatinalmaYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuVerilenSiparis, Level = 1, PageName = typeof(VerilenSiparisPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.verilensip128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.MalKabulIrsaliyesiAktif)
            {
                menuSatinalmaYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuAlisIrsaliye, Level = 1, PageName = typeof(MalKabulPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.alisirsaliye128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.AlisFaturasiAktif)
            {
                menuSatinalmaYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuAlisFaturasi, Level = 1, PageName = typeof(AlisFaturaPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.alisfatura128.png", currentAssembly) });
            }

            MenuManager menuFinansYonetimi = new MenuManager() { MenuName = LangModel.MnuFinansYonetimi, IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.folder128.png", currentAssembly), Level = 0, PageName = null };
            menuFinansYonetimi.SubMenu = new ObservableCollection<MenuManager>();
            // Finance entries depend on the receipt module and on the user's account card right,
            // independently of each other.
            if (Myparams.ModulParams.TahsilatMakbuzuAktif)
            {
                menuFinansYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuTahsilatTediye, Level = 1, PageName = typeof(TahsilatTediyePage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.tahsilattediye128.png", currentAssembly) });
            }
            if (Myparams.KullaniciParams.CariKartAktif)
            {
                menuFinansYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuCariTanitimKarti, Level = 1, PageName = typeof(CariKartPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.carikart128.png", currentAssembly) });
            }
            // Requires the reports module and a non-empty default account code. For example,
            // RaporlarAktif true with CariKoduVarsayilan empty or null adds neither of the two
            // entries.
            if (Myparams.ModulParams.RaporlarAktif && !string.IsNullOrEmpty(Myparams.KullaniciParams.CariKoduVarsayilan))
            {
                menuFinansYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuCariHareketFoyu, Level = 1, PageName = typeof(CariHareketFoyuPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.file128.png", currentAssembly) });
                // Although added under the finance condition, this entry goes into the sales
                // group, not the finance group.
                menuSatisYonetimi.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuCariPromosyonFaturaListesi, Level = 1, PageName = typeof(FreeProductInvoicePage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.file128.png", currentAssembly) });
            }

            // Several report entries reuse page types and conditions already used in the sales and
            // stock groups, so the same page can appear under two groups.
            MenuManager menuRaporlar = new MenuManager() { MenuName = LangModel.MnuRaporlar, IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.icon.folder128.png", currentAssembly), Level = 0, PageName = null };
            menuRaporlar.SubMenu = new ObservableCollection<MenuManager>();
            if (Myparams.ModulParams.BossReportAktif)
            {
                menuRaporlar.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuBossReport, Level = 1, PageName = typeof(BossReportPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.bossreport128.png", currentAssembly) });
            }

            // Same condition as the nested approval entry in the sales group, so the approval page
            // appears in both groups or in neither.
            if (Myparams.ModulParams.AlinanSiparisAktif && Myparams.KullaniciParams.AlinanSiparisOnaylayabilir)
            {
                menuRaporlar.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuAlinanSiparisOnaylama, Level = 1, PageName = typeof(AlinanSiparisOnaylamaPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.siparisonay128.png", currentAssembly) });
            }
            if (Myparams.KullaniciParams.VerilenTeklifOperasyonAktif)
            {
                menuRaporlar.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuVerilenTeklifOperasyonu, Level = 1, PageName = typeof(TeklifOperasyonlariPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.teklifoperasyon128.png", currentAssembly) });
            }
            if (Myparams.ModulParams.AlinanSiparisAktif && Myparams.ModulParams.RaporlarAktif)
            {
                menuRaporlar.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuCariSiparisFoyu, Level = 1, PageName = typeof(CariSiparisFoyuPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.siparislist128.png", currentAssembly) });
            }
            if (Myparams.KullaniciParams.StokListesiCekebilir)
            {
                menuRaporlar.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuStokListesi, Level = 1, PageName = typeof(RprStokListPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.stoklist128.png", currentAssembly) });
            }
            if (Myparams.KullaniciParams.CariListesiCekebilir)
            {
                menuRaporlar.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuCariBakiyeListesi, Level = 1, PageName = typeof(RprCariListPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.carilist128.png", currentAssembly) }); 
            }
            // The warehouse-quantity pivot depends on a user right only, with no module flag.
            if (Myparams.KullaniciParams.RprStokDepoMiktarPivotAktif)
            {
                menuRaporlar.SubMenu.Add(new MenuManager() { MenuName = LangModel.MnuRprStokDepoMiktarPivot, Level = 1, PageName = typeof(RprDepoMiktarPivotPage), IconSource = ImageSource.FromResource("dalsanor.mobile.Assests.menulist.depotpivot128.png", currentAssembly) });
            }
            // The root order is stock, sales, finance, purchasing, reports, which differs from the
            // build order. Groups whose conditions all fail are still added, as folder nodes with
            // no children.
            nodeInfo.Add(menuStokYonetimi);
            nodeInfo.Add(menuSatisYonetimi);
            nodeInfo.Add(menuFinansYonetimi);
            nodeInfo.Add(menuSatinalmaYonetimi);
            nodeInfo.Add(menuRaporlar);
            // Assigning through the property raises change notification so the bound tree swaps to
            // the new collection.
            ImageNodeInfo = nodeInfo;
            IsBusy = false;
        }

        /// <summary>
        /// Action for menu item select
        /// </summary>
        public async void MenuItemSelectAction(object o)
        {
            IsBusy = true;
            // The argument arrives as object and is cast to the selection event; AddedItems[0] is
            // the newly selected node.
            var myevent = o as ItemSelectionChangedEventArgs;
            // Assumes the event carries at least one added item and that the item is a
            // MenuManager.
            MenuManager secili = myevent.AddedItems[0] as MenuManager;
            // Only leaves with a page navigate. Group nodes fall through and just reset IsBusy.
            if (secili.Level == 1 && secili.PageName != null)
            {
                // The chosen page travels through the static MyMasterDetailPage.TargetType rather
                // than as a navigation argument, so it is assigned before NavigateToAsync runs.
                MyMasterDetailPage.TargetType = secili.PageName;
                // Navigation is awaited, so IsBusy stays true until the navigation task completes.
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            IsBusy = false;
        }

        public void GetLoadParams()
        {
            try
            {
                // Parameters are stored as one JSON string under the "myparam" key, and null is
                // returned when the key is absent.
                string paramsJson = CrossSettings.Current.GetValueOrDefault("myparam", null);
                if (!string.IsNullOrEmpty(paramsJson))
                {
                    // Deserialization replaces the whole parameter object, including both nested
                    // flag sets.
                    Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
                }
                else
                {
                    // With nothing stored, both nested objects are created explicitly so
                    // GenerateMenu has objects to read the flags from. The flags then hold
                    // whatever defaults those classes give.
                    Myparams = new MobilParams();
                    Myparams.KullaniciParams = new MobilKullaniciParams();
                    Myparams.ModulParams = new MobilModulParams();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the main page and then rebuilds the menu.
        /// </summary>
        public async void GoMainPageAction(object o)
        {
            IsBusy = true;
            // Uses the same static hand-off as menu selection, with MainPage as the target.
            MyMasterDetailPage.TargetType = typeof(MainPage);
            await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            // The rebuild uses the current Myparams and LangModel and does not re-read stored
            // settings. Reflecting newly stored flags needs GetLoadParams first.
            GenerateMenu();
            IsBusy = false;
        }

        private void LoadLanguage()
        {
            // Without a stored "language" key, LangModel keeps its lazily created default labels.
            if (CrossSettings.Current.Contains("language"))
            {
                // The stored value is a JSON list of per-page label sets.
                var langListJsonString = CrossSettings.Current.GetValueOrDefault("language", null);
                var langList = JsonConvert.DeserializeObject<ObservableCollection<dalsanor.mobile.Models.Mobil.MobilLanguage>>(langListJsonString);
                // The entry is matched by the label class name, so its MobilLangPage must equal
                // "MenuPageViewModelLanguage" exactly.
                var thisPageLang = langList.FirstOrDefault(i => i.MobilLangPage == nameof(MenuPageViewModelLanguage));
                // MobilLangDetail holds the page's labels as JSON. With no matching entry, a
                // default label set is assigned instead.
                LangModel = thisPageLang != null ? JsonConvert.DeserializeObject<MenuPageViewModelLanguage>(thisPageLang.MobilLangDetail) : new MenuPageViewModelLanguage();
            }
        }
    }
}
