/*
 * Lists records of one kind from local data stores and copies the tapped record's code and name
 * into the view model of the page that opened the popup. InitializeAsync matches navigationData
 * against the known caller view models and, on the main thread, stores the match, sets sayfa and
 * calls GetLoadKayitSecim. GetLoadKayitSecim picks a store by the static KayitSecimTurus, filters
 * by AramaFiltre and maps each entity to a KayitSecimBase that keeps the entity in KayitData.
 * ListViewSelectedItemCommand switches on sayfa, then on KayitSecimTurus, writes the fields and
 * pops the popup, so the load and the tap must see the same KayitSecimTurus.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.FinansYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Rapor;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Command = Xamarin.Forms.Command;
using ItemTappedEventArgs = Syncfusion.ListView.XForms.ItemTappedEventArgs;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// View model for the record picker popup. InitializeAsync records which calling form opened it
    /// (sayfa) and keeps a reference to that form's view model. GetLoadKayitSecim fills
    /// MyKayitSecim for the current KayitSecimTurus. A tap writes the chosen code and name straight
    /// into the caller's model and then closes the popup.
    /// </summary>
    public class KayitSecimPopupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// One store per listable kind, and each is queried by exactly one case of
        /// GetLoadKayitSecim. The Kasalar store is the only one whose query also depends on the
        /// caller model (TahModel). The constructor assigns every one of these fields from its
        /// argument of the same type.
        /// </summary>
        IDataStoreAsync<SorumlulukMerkezleri> srmMerkezServies;
        IDataStoreAsync<TeslimTurleri> teslimTuruServices;
        IDataStoreAsync<Projeler> projeServices;
        IDataStoreAsync<Bankalar> bankaservices;
        IDataStoreAsync<Kasalar> kasaservices;
        IDataStoreAsync<IhracatDosyalari> ihracatservices;
        IDataStoreAsync<IthalatDosyalari> ithalatservice;
        /// <summary>
        /// LoadLanguage reads the stored "language" string through this service, while the
        /// existence check that comes before that read goes through CrossSettings.Current.
        /// </summary>
        IPlgSettingsService settingsService;
        /// <summary>
        /// Staff store. Its rows are the only ones whose displayed name is built from two fields
        /// rather than copied from a single field.
        /// </summary>
        IDataStoreAsync<CariPersonelTanimlari> _cariperservices;
        /// <summary>
        /// The main group and brand stores serve the stock report caller, whose tap branch accepts
        /// only these two kinds and writes the picked code into the report's code range.
        /// </summary>
        IDataStoreAsync<StokAnaGruplari> _anagrupservices;
        IDataStoreAsync<StokMarkalar> _markaservices;
        /// <summary>
        /// Decides which caller model ListViewSelectedItemCommand writes into. It is set inside the
        /// main-thread callbacks in InitializeAsync, so it keeps its default value until that
        /// callback runs.
        /// </summary>
        public KayitSecimSayfalarEnum sayfa { get; set; }
        /// <summary>
        /// Only the AlinanSiparis branch reads this. It is null for any other caller, which is why
        /// each branch touches only its own model.
        /// </summary>
        public AlinanSiparisPageViewModel SipModel;
        /// <summary>
        /// Backing field for VerilenSipModel. Only the VerilenSiparis tap branch dereferences it,
        /// through MySiparis.
        /// </summary>
        VerilenSiparisPageViewModel _verilenSipModel;
        /// <summary>
        /// Each caller kind has its own model property. Only the one matching sayfa is assigned,
        /// and the others stay null.
        /// </summary>
        public VerilenSiparisPageViewModel VerilenSipModel
        {
            get { return _verilenSipModel; }
            // The setter raises PropertyChanged on every assignment, also when the same instance
            // is assigned again, because it does not compare the old and new values. The other
            // property setters in this class follow the same pattern.
            set
            {
                _verilenSipModel = value;
                RaisePropertyChanged(() => VerilenSipModel);
            }
        }
        /// <summary>
        /// Backing field for TeklifModel, which the KombineTeklif tap branch reads through
        /// MyTeklifOzet.
        /// </summary>
        KombineTeklifPageViewModel _teklifModel;
        /// <summary>
        /// Besides receiving the pick, this also steers the Kasalar query: its
        /// EvrakTipiSelectedIndex and HareketCinsiSelectedIndex choose which KasaTipi is listed.
        /// </summary>
        public TahsilatTediyePageViewModel TahModel;
        /// <summary>
        /// Backing fields for the caller properties below. Their setters raise change notification,
        /// whereas SipModel and TahModel are plain public fields, so assigning those in
        /// InitializeAsync raises nothing.
        /// </summary>
        SevkiyatPageViewModel _irsModel;
        FaturaPageViewModel _ftrModel;
        MalKabulPageViewModel _alisIrsModel;
        AlisFaturaPageViewModel _alisFtrModel;
        KombineUretimPageViewModel _uretimModel;
        DepolarArasiSevkPageViewModel _depoSevkModel;
        RprDepoMiktarPivotPageViewModel _rprdepomikmodel;
        TeklifToSiparisPopupPageViewModel _tekToSipModel;
        /// <summary>
        /// Stays null until LoadLanguage assigns it or the LangView getter first runs, whichever
        /// comes first.
        /// </summary>
        KayitSecimPopupPageLanguage langView;
        /// <summary>
        /// Created lazily, so bindings get a default language object when LoadLanguage found no
        /// stored language data.
        /// </summary>
        public KayitSecimPopupPageLanguage LangView
        {
            get
            {
                // Reached only when LoadLanguage made no assignment, which happens when settings
                // hold no "language" key. When the key is present, LoadLanguage assigns either the
                // stored strings or a fresh default.
                if (langView == null)
                {
                    langView = new KayitSecimPopupPageLanguage();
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
        /// Report caller. A pick here sets either its first or its last code, depending on its
        /// IlkSonKod.
        /// </summary>
        public RprDepoMiktarPivotPageViewModel Rprdepomikmodel
        {
            // Besides taking the picked code, the report branch of the tap handler reads IlkSonKod
            // from this model and then sets its IsEnableKodYapi to false.
            get { return _rprdepomikmodel; }
            set
            {
                _rprdepomikmodel = value;
                RaisePropertyChanged(() => Rprdepomikmodel);
            }
        }
        /// <summary>
        /// Not read or written anywhere in this class. Taps are handled through
        /// ListViewSelectedItemCommand's event argument instead.
        /// </summary>
        public KayitSecimBase SelectSingleKayitSecim { get; set; }
        /// <summary>
        /// This is static, so it is shared by every instance of the popup. The caller must set it
        /// before the popup loads or searches, and the value left by the last caller stays in place
        /// until it is set again. Both loading and tap handling switch on it, so if it changes
        /// between load and tap, the tap writes into the fields of a type other than the one
        /// listed.
        /// </summary>
        public static KayitSecimTuruEnum KayitSecimTurus { get; set; }
        /// <summary>
        /// Holds whatever collection was last assigned. That is a List for most kinds, and an
        /// ObservableCollection for staff, main groups, brands, null results and the first getter
        /// call. A List raises no collection-change events, so code that added to it in place would
        /// not refresh the view.
        /// </summary>
        IList<KayitSecimBase> _myKayitSecim;
        /// <summary>
        /// Lazily creates an empty collection so the list view never binds to null.
        /// GetLoadKayitSecim replaces the whole collection rather than editing it. Depending on the
        /// branch, the new value is a List or an ObservableCollection, and the setter's change
        /// notification is what refreshes the view.
        /// </summary>
        public IList<KayitSecimBase> MyKayitSecim
        {
            get
            {
                if (_myKayitSecim == null)
                {
                    // The same collection type is used when a store returns null, so a list that
                    // was never loaded and a null query result bind the same way.
                    _myKayitSecim = new ObservableCollection<KayitSecimBase>();
                }
                return _myKayitSecim;
            }
            set
            {
                _myKayitSecim = value;
                RaisePropertyChanged(() => MyKayitSecim);
            }
        }
        /// <summary>
        /// Search text. Every query treats null and empty the same way and returns all rows.
        /// Whitespace is not trimmed, so a single space is used as a real filter.
        /// </summary>
        string _aramaFiltre;
        /// <summary>
        /// Account code that narrows export and import files to the document's own account. Only
        /// the four sales and purchase document callers set it. For other callers it stays null,
        /// and the file lists are not narrowed.
        /// </summary>
        string _ithalatIhracatCariKodu;
        /// <summary>
        /// Setting the filter does not reload the list. Only KayitSearchCommand and the initial
        /// load read it, so until the command runs the rows on screen may match an older filter. A
        /// new instance starts with null here, so the first load lists every row of the kind.
        /// </summary>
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
        /// Target of the SatisIrsaliye tap branch, which writes into MySthOzet. InitializeAsync
        /// also reads MySthOzet.SthCariKodu from it, so MySthOzet has to be set on the caller
        /// before the popup opens.
        /// </summary>
        public SevkiyatPageViewModel IrsModel
        {
            get { return _irsModel; }
            set
            {
                _irsModel = value;
                RaisePropertyChanged(() => IrsModel);
            }
        }
        /// <summary>
        /// Read by the IhracatDosyalari and IthalatDosyalari cases. There a whitespace-only code
        /// counts as absent, because those cases test it with IsNullOrWhiteSpace, while AramaFiltre
        /// is tested with IsNullOrEmpty. For example, a code of " " lists all files, whereas a
        /// filter of " " narrows the list to rows whose code or name contains a space.
        /// </summary>
        public string IthalatIhracatCariKodu
        {
            get { return _ithalatIhracatCariKodu; }
            set
            {
                _ithalatIhracatCariKodu = value;
                RaisePropertyChanged(() => IthalatIhracatCariKodu);
            }
        }

        /// <summary>
        /// Target of the SatisFaturasi tap branch, which writes centre, project and export file
        /// fields into MySthOzet. As with IrsModel, its MySthOzet supplies the account code when
        /// the popup opens.
        /// </summary>
        public FaturaPageViewModel FtrModel
        {
            get { return _ftrModel; }
            set
            {
                _ftrModel = value;
                RaisePropertyChanged(() => FtrModel);
            }
        }
        /// <summary>
        /// Target of the AlisIrsaliye tap branch. It takes import files rather than export files,
        /// written into the same SthIthalatIhracat pair of MySthOzet fields.
        /// </summary>
        public MalKabulPageViewModel AlisIrsModel
        {
            get { return _alisIrsModel; }
            set
            {
                _alisIrsModel = value;
                RaisePropertyChanged(() => AlisIrsModel);
            }
        }
        /// <summary>
        /// Target of the AlisFaturasi tap branch, handled the same way as AlisIrsModel, including
        /// the account code read when the popup opens.
        /// </summary>
        public AlisFaturaPageViewModel AlisFtrModel
        {
            get { return _alisFtrModel; }
            set
            {
                _alisFtrModel = value;
                RaisePropertyChanged(() => AlisFtrModel);
            }
        }
        /// <summary>
        /// Target of the KombineTeklif tap branch, which writes into MyTeklifOzet the same three
        /// kinds that the two order branches accept.
        /// </summary>
        public KombineTeklifPageViewModel TeklifModel
        {
            get { return _teklifModel; }
            set
            {
                _teklifModel = value;
                RaisePropertyChanged(() => TeklifModel);
            }
        }

        /// <summary>
        /// Target of the KombineUretim tap branch, which writes only the staff code and the joined
        /// staff name into MyUretimHar.
        /// </summary>
        public KombineUretimPageViewModel UretimModel
        {
            get { return _uretimModel; }
            set
            {
                _uretimModel = value;
                RaisePropertyChanged(() => UretimModel);
            }
        }

        /// <summary>
        /// Target of the DepolarArasiSevk tap branch, which writes only the staff code and the
        /// joined staff name into DepoSevkOzet.
        /// </summary>
        public DepolarArasiSevkPageViewModel DepoSevkModel
        {
            get { return _depoSevkModel; }
            set
            {
                _depoSevkModel = value;
                RaisePropertyChanged(() => DepoSevkModel);
            }
        }

        /// <summary>
        /// Target of the TeklifToSiparisPopupPage tap branch, the only caller that receives a code
        /// without its name.
        /// </summary>
        public TeklifToSiparisPopupPageViewModel TekToSipModel
        {
            get { return _tekToSipModel; }
            set
            {
                _tekToSipModel = value;
                RaisePropertyChanged(() => TekToSipModel);
            }
        }

        /// <summary>
        /// An expression-bodied property, so each read of the property builds a new Command.
        /// Handles a tap from the Syncfusion list. Every branch follows the same pattern: mark
        /// busy, check the tap, copy KayitKodu and KayitIsmi into the caller's model, clear busy,
        /// and pop the popup.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async o =>

       {
           // The outer switch picks the target model from sayfa. The inner switch picks which pair
           // of fields to fill from KayitSecimTurus. A combination with no case writes nothing,
           // but the popup still closes.
           switch (sayfa)
           {
               // Each of the twelve caller cases repeats the same guard, busy flags and close
               // step, and only the target model and field names differ. A change to the guard or
               // to how the popup closes has to be made in every case.
               case KayitSecimSayfalarEnum.AlinanSiparis:
                   {
                       // IsBusy and IsEnable are set as a pair. The handler marks the view busy
                       // and disabled on entry, then idle and enabled on both the early return and
                       // the normal path, so the view can block input while a tap is handled.
                       IsBusy = true;
                       IsEnable = false;
                       // The command parameter is expected to be the Syncfusion
                       // ItemTappedEventArgs. Anything else, or a tap with no item, resets the
                       // busy flags and returns without closing the popup.
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       // Uses "as", so an item that is not a KayitSecimBase gives null here.
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   // The write goes straight into the caller's MySiparis object.
                                   // This view model raises no notification for it, so the
                                   // caller's page shows the new code and name only through
                                   // whatever notification MySiparis itself raises.
                                   SipModel.MySiparis.SiparisSrmMerkeziKodu = secim.KayitKodu;
                                   SipModel.MySiparis.SiparisSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.TeslimTuru:
                               {
                                   SipModel.MySiparis.SiparisTeslimTuruKodu = secim.KayitKodu;
                                   SipModel.MySiparis.SiparisTeslimTuruIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   SipModel.MySiparis.SiparisProjeKodu = secim.KayitKodu;
                                   SipModel.MySiparis.SiparisProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           // Kinds this caller does not take, for example Kasalar, fall through
                           // here. Nothing is written and the popup still closes.
                           default:
                               break;

                       }
                       // The flags are cleared again after the switch, so kinds that reach the
                       // default case also leave the popup idle and enabled before it closes.
                       IsBusy = false;
                       IsEnable = true;
                       // The popup closes only after the write, so the caller's fields already
                       // hold the new code and name when its page is visible again.
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // Same steps as AlinanSiparis, but writing into VerilenSipModel.MySiparis. The
               // field names are the same, so each of the three accepted kinds maps to the same
               // pair of fields.
               case KayitSecimSayfalarEnum.VerilenSiparis:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   VerilenSipModel.MySiparis.SiparisSrmMerkeziKodu = secim.KayitKodu;
                                   VerilenSipModel.MySiparis.SiparisSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.TeslimTuru:
                               {
                                   VerilenSipModel.MySiparis.SiparisTeslimTuruKodu = secim.KayitKodu;
                                   VerilenSipModel.MySiparis.SiparisTeslimTuruIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   VerilenSipModel.MySiparis.SiparisProjeKodu = secim.KayitKodu;
                                   VerilenSipModel.MySiparis.SiparisProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           default:
                               break;

                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // Accepts the same three kinds as the order branches, written into MyTeklifOzet
               // under Teklif-prefixed field names.
               case KayitSecimSayfalarEnum.KombineTeklif:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   TeklifModel.MyTeklifOzet.TeklifSrmMerkeziKodu = secim.KayitKodu;
                                   TeklifModel.MyTeklifOzet.TeklifSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.TeslimTuru:
                               {
                                   TeklifModel.MyTeklifOzet.TeklifTeslimTuruKodu = secim.KayitKodu;
                                   TeklifModel.MyTeklifOzet.TeklifTeslimTuruIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   TeklifModel.MyTeklifOzet.TeklifProjeKodu = secim.KayitKodu;
                                   TeklifModel.MyTeklifOzet.TeklifProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           default:
                               break;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // Invoice and dispatch callers accept SorumlulukMerkezi, Projeler and one file
               // kind, but not TeslimTuru, so a TeslimTuru pick closes the popup with nothing
               // written.
               case KayitSecimSayfalarEnum.SatisFaturasi:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   FtrModel.MySthOzet.SthSrmMerkeziKodu = secim.KayitKodu;
                                   FtrModel.MySthOzet.SthSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   FtrModel.MySthOzet.SthProjeKodu = secim.KayitKodu;
                                   FtrModel.MySthOzet.SthProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           // Sales documents take export files, while the purchase branches below
                           // take import files. The list shown depends only on KayitSecimTurus, so
                           // the caller has to set the matching kind.
                           case KayitSecimTuruEnum.IhracatDosyalari:
                               {
                                   // Unlike the two cases above, this case does not clear the
                                   // flags itself. The reset after the switch covers it.
                                   FtrModel.MySthOzet.SthIthalatIhracatKodu = secim.KayitKodu;
                                   FtrModel.MySthOzet.SthIthalatIhracatIsmi = secim.KayitIsmi;
                                   break;
                               }
                           default:
                               break;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // Mirrors SatisFaturasi field for field, writing into IrsModel.MySthOzet and
               // likewise accepting export files.
               case KayitSecimSayfalarEnum.SatisIrsaliye:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   IrsModel.MySthOzet.SthSrmMerkeziKodu = secim.KayitKodu;
                                   IrsModel.MySthOzet.SthSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   IrsModel.MySthOzet.SthProjeKodu = secim.KayitKodu;
                                   IrsModel.MySthOzet.SthProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.IhracatDosyalari:
                               {
                                   IrsModel.MySthOzet.SthIthalatIhracatKodu = secim.KayitKodu;
                                   IrsModel.MySthOzet.SthIthalatIhracatIsmi = secim.KayitIsmi;
                                   break;
                               }
                           default:
                               break;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // Purchase dispatch. Import files take the place of export files and fill the same
               // SthIthalatIhracat fields of MySthOzet.
               case KayitSecimSayfalarEnum.AlisIrsaliye:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   AlisIrsModel.MySthOzet.SthSrmMerkeziKodu = secim.KayitKodu;
                                   AlisIrsModel.MySthOzet.SthSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   AlisIrsModel.MySthOzet.SthProjeKodu = secim.KayitKodu;
                                   AlisIrsModel.MySthOzet.SthProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.IthalatDosyalari:
                               {
                                   AlisIrsModel.MySthOzet.SthIthalatIhracatKodu = secim.KayitKodu;
                                   AlisIrsModel.MySthOzet.SthIthalatIhracatIsmi = secim.KayitIsmi;
                                   break;
                               }
                           default:
                               break;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // The only caller whose branch writes into two different objects. MyEvrakOzet takes
               // the centre and the project, while MyCariDetayOne takes a cash box or a bank.
               case KayitSecimSayfalarEnum.TahsilatMakbuzu:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   // The centre goes into the CariHar-prefixed summary fields
                                   // here, not into the Sth fields that the document callers use.
                                   TahModel.MyEvrakOzet.CariHarSrmMerkezKodu = secim.KayitKodu;
                                   TahModel.MyEvrakOzet.CariHarSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   TahModel.MyEvrakOzet.CariHarProjeKodu = secim.KayitKodu;
                                   TahModel.MyEvrakOzet.CariHarProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           // KayitData holds the original entity that GetLoadKayitSecim stored for
                           // this row. Its currency name is read from that entity. The exchange
                           // rate is set to 1 every time, replacing whatever the detail row held
                           // before.
                           case KayitSecimTuruEnum.Kasalar:
                               {
                                   // KayitData is the entity stored by the Kasalar case of
                                   // GetLoadKayitSecim. The cast therefore depends on the list
                                   // having been loaded for the same kind that is now being
                                   // handled.
                                   Kasalar kasa = secim.KayitData as Kasalar;
                                   // The cash box code and name go into the counter-account fields
                                   // of the detail row. The Bankalar case fills the same fields,
                                   // so the last pick of either kind wins.
                                   TahModel.MyCariDetayOne.CariHarDetayKarsiCariKodu = secim.KayitKodu;
                                   TahModel.MyCariDetayOne.CariHarDetayKarsiCariIsmi = secim.KayitIsmi;
                                   TahModel.MyCariDetayOne.CariHarDetayKasaBankaDovizIsmi = kasa.KasaDovizIsmi;
                                   TahModel.MyCariDetayOne.CariHarDetayKasaBankaDovizKuru = 1;
                                   break;
                               }
                           // Same handling as Kasalar, but the currency name is read from the bank
                           // entity.
                           case KayitSecimTuruEnum.Bankalar:
                               {
                                   // Cast to Bankalar, as in the cash box case. The row must come
                                   // from the Bankalar load for the bank's currency name to be
                                   // read.
                                   Bankalar banka = secim.KayitData as Bankalar;
                                   TahModel.MyCariDetayOne.CariHarDetayKarsiCariKodu = secim.KayitKodu;
                                   TahModel.MyCariDetayOne.CariHarDetayKarsiCariIsmi = secim.KayitIsmi;
                                   TahModel.MyCariDetayOne.CariHarDetayKasaBankaDovizIsmi = banka.BankaDovizIsmi;
                                   TahModel.MyCariDetayOne.CariHarDetayKasaBankaDovizKuru = 1;
                                   break;
                               }
                           default:
                               break;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // Purchase invoice, handled like AlisIrsaliye but writing into
               // AlisFtrModel.MySthOzet.
               case KayitSecimSayfalarEnum.AlisFaturasi:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.SorumlulukMerkezi:
                               {
                                   AlisFtrModel.MySthOzet.SthSrmMerkeziKodu = secim.KayitKodu;
                                   AlisFtrModel.MySthOzet.SthSrmMerkezIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.Projeler:
                               {
                                   AlisFtrModel.MySthOzet.SthProjeKodu = secim.KayitKodu;
                                   AlisFtrModel.MySthOzet.SthProjeIsmi = secim.KayitIsmi;
                                   IsBusy = false;
                                   IsEnable = true;
                                   break;
                               }
                           case KayitSecimTuruEnum.IthalatDosyalari:
                               {
                                   AlisFtrModel.MySthOzet.SthIthalatIhracatKodu = secim.KayitKodu;
                                   AlisFtrModel.MySthOzet.SthIthalatIhracatIsmi = secim.KayitIsmi;
                                   break;
                               }
                           default:
                               break;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               case KayitSecimSayfalarEnum.KombineUretim:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       // Production and inter-warehouse transfer accept only staff. Any other kind
                       // closes the popup without writing anything.
                       if (KayitSecimTurus == KayitSecimTuruEnum.CariPersoneller)
                       {
                           // The name written here is the joined string built when staff were
                           // loaded. For example, CariPersonelAd "Ad1" and CariPersonelSoyad
                           // "Soyad1" give "Ad1 Soyad1", which is stored as one value in
                           // UretimPersonelAdiSoyadi.
                           UretimModel.MyUretimHar.UretimPersonelKodu = secim.KayitKodu;
                           UretimModel.MyUretimHar.UretimPersonelAdiSoyadi = secim.KayitIsmi;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               case KayitSecimSayfalarEnum.DepolarArasiSevk:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       if (KayitSecimTurus == KayitSecimTuruEnum.CariPersoneller)
                       {
                           // Same staff pair as production, written into DepoSevkOzet with the
                           // joined first and last name.
                           DepoSevkModel.DepoSevkOzet.DepoSevkOzetPersonelKodu = secim.KayitKodu;
                           DepoSevkModel.DepoSevkOzet.DepoSevkOzetPersonelIsmi = secim.KayitIsmi;
                       }
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // KayitIsmi is not used for the report. Only IlkKod or SonKod receives the picked
               // code, and IlkSonKod at tap time decides which one.
               case KayitSecimSayfalarEnum.RprDepoMiktarPivotPage:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       switch (KayitSecimTurus)
                       {
                           case KayitSecimTuruEnum.AnaGrup:
                               {
                                   // IlkSonKod tells which end of the code range the report asked
                                   // for. A value of 0 fills the first code, and any other value
                                   // fills the last code. For example, with IlkSonKod 1 and a
                                   // tapped group "A10", only SonKod becomes "A10".
                                   if (Rprdepomikmodel.IlkSonKod == 0)
                                   {
                                       Rprdepomikmodel.IlkKod = secim.KayitKodu;
                                   }
                                   else
                                   {
                                       Rprdepomikmodel.SonKod = secim.KayitKodu;
                                   }
                                   break;
                               }
                           // Same first-or-last rule as AnaGrup. Both kinds write the same IlkKod
                           // and SonKod, so a brand pick replaces a main group code stored there
                           // earlier.
                           case KayitSecimTuruEnum.Marka:
                               {
                                   if (Rprdepomikmodel.IlkSonKod == 0)
                                   {
                                       Rprdepomikmodel.IlkKod = secim.KayitKodu;
                                   }
                                   else
                                   {
                                       Rprdepomikmodel.SonKod = secim.KayitKodu;
                                   }
                                   break;
                               }
                           default:
                               break;
                       }
                       // Runs after every valid tap from the report, including kinds the inner
                       // switch ignores, so the report's code field is always disabled afterwards.
                       Rprdepomikmodel.IsEnableKodYapi = false;
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // Unlike the other callers, this case has no inner switch on KayitSecimTurus.
               case KayitSecimSayfalarEnum.TeklifToSiparisPopupPage:
                   {
                       IsBusy = true;
                       IsEnable = false;
                       ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                       if (tap == null || tap.ItemData == null)
                       {
                           IsBusy = false;
                           IsEnable = true;
                           return;
                       }
                       KayitSecimBase secim = tap.ItemData as KayitSecimBase;
                       // Only the code is copied, and it is copied whatever KayitSecimTurus is.
                       // The caller has to open the popup on the delivery type list for the value
                       // to fit.
                       TekToSipModel.MyTeklifToSiparis.TeslimTuruKodu = secim.KayitKodu;
                       IsBusy = false;
                       IsEnable = true;
                       await NavigationService.NavigatePopPupPopAsync();
                       break;
                   }
               // A sayfa with no case ignores the tap. That includes the default value left when
               // InitializeAsync matched no caller type, or when a tap arrives before the
               // main-thread callback set sayfa. The busy flags are not touched and the popup
               // stays open.
               default:
                   break;
           }

       });

        /// <summary>
        /// Closes the popup without writing anything back. The caller's fields keep their earlier
        /// values.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () =>
        {
            // It does not touch IsBusy or IsEnable, so closing during a running search leaves
            // those flags to the search command.
            await NavigationService.NavigatePopPupPopAsync();
        });
        /// <summary>
        /// Reloads the list with the current AramaFiltre. The busy flag stays set while the query
        /// runs.
        /// </summary>
        public ICommand KayitSearchCommand => new Command(async () =>
       {
           // IsEnable is left as it is, unlike in the tap handler. The query reads AramaFiltre
           // when it runs, so the rows reflect the filter text at that moment.
           IsBusy = true;
           await GetLoadKayitSecim();
           IsBusy = false;
       });

        /// <summary>
        /// Each argument is stored in the field of the same type as given. The constructor does no
        /// data loading, so the list is filled only after InitializeAsync queues it on the main
        /// thread.
        /// </summary>
        public KayitSecimPopupPageViewModel(
            IDataStoreAsync<SorumlulukMerkezleri> _srmMerkezServies, IDataStoreAsync<TeslimTurleri> _teslimTuruServices,
            IDataStoreAsync<Projeler> _projeServices, IDataStoreAsync<Bankalar> _bankaservices, IDataStoreAsync<Kasalar> _kasaservices,
            IPlgSettingsService _settingsService,
            IDataStoreAsync<IhracatDosyalari> _ihracatservices, IDataStoreAsync<IthalatDosyalari> _ithalatservice, IDataStoreAsync<CariPersonelTanimlari> cariperservices, IDataStoreAsync<StokAnaGruplari> anagrupservices, IDataStoreAsync<StokMarkalar> markaservices
            )
        {
            srmMerkezServies = _srmMerkezServies;
            teslimTuruServices = _teslimTuruServices;
            projeServices = _projeServices;
            bankaservices = _bankaservices;
            kasaservices = _kasaservices;
            ihracatservices = _ihracatservices;
            ithalatservice = _ithalatservice;
            // settingsService has to be assigned before LoadLanguage runs, because LoadLanguage
            // reads it. Moving that call above this assignment would make LoadLanguage use a null
            // field.
            settingsService = _settingsService;
            _cariperservices = cariperservices;
            // Runs from the constructor, so the language strings are ready before the first
            // binding reads LangView.
            LoadLanguage();
            // These two stores are assigned after LoadLanguage, which does not use them.
            _anagrupservices = anagrupservices;
            _markaservices = markaservices;
        }
        /// <summary>
        /// Fills MyKayitSecim for KayitSecimTurus. Each branch maps its entity to KayitSecimBase,
        /// taking the guid, code and name, and keeps the entity in KayitData for tap handlers that
        /// need more fields. A null result from a store becomes an empty collection, so the list
        /// never binds to null. Kinds that are not listed leave the current list unchanged.
        /// </summary>
        public async Task GetLoadKayitSecim()
        {
            // The static KayitSecimTurus is read when this method runs. A load queued on the main
            // thread therefore uses the value current at that time, not the value when
            // InitializeAsync was called.
            switch (KayitSecimTurus)
            {
                case KayitSecimTuruEnum.SorumlulukMerkezi:
                    {
                        List<SorumlulukMerkezleri> srm;
                        if (string.IsNullOrEmpty(AramaFiltre))
                        {
                            srm = await srmMerkezServies.GetItemsAsync();

                        }
                        else
                        {
                            // The search is case-insensitive through ToUpper on both sides and
                            // matches a substring of either the code or the name. For example,
                            // "mer" matches a code "MER01" and a name "Merkez".
                            srm = await srmMerkezServies.GetItemsAsync(i => i.SrmMerkezKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.SrmMerkezIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        // Only a null result from the store takes the else branch. An empty result
                        // maps to an empty List, which also binds as an empty list.
                        if (srm != null)
                        {
                            // ToList runs the projection at once, so each row is built here.
                            // KayitData keeps a reference to the entity object the store returned,
                            // and tap handlers read it back by casting.
                            MyKayitSecim = srm.Select(i => new KayitSecimBase() { kayitGuid = i.SrmMerkezGuid, KayitKodu = i.SrmMerkezKodu, KayitIsmi = i.SrmMerkezIsmi, KayitData = i }).ToList();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                case KayitSecimTuruEnum.TeslimTuru:
                    {
                        List<TeslimTurleri> trt;
                        if (string.IsNullOrEmpty(AramaFiltre))
                        {
                            trt = await teslimTuruServices.GetItemsAsync();
                        }
                        else
                        {
                            trt = await teslimTuruServices.GetItemsAsync(i => i.TeslimTuruKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.TeslimTuruIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        if (trt != null)
                        {
                            // kayitGuid is filled on every row, but the branches of
                            // ListViewSelectedItemCommand read only KayitKodu, KayitIsmi and, for
                            // cash boxes and banks, KayitData.
                            MyKayitSecim = trt.Select(i => new KayitSecimBase() { kayitGuid = i.TeslimTuruGuid, KayitKodu = i.TeslimTuruKodu, KayitIsmi = i.TeslimTuruIsmi, KayitData = i }).ToList();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                case KayitSecimTuruEnum.Projeler:
                    {
                        List<Projeler> pro;
                        if (string.IsNullOrEmpty(AramaFiltre))
                        {
                            pro = await projeServices.GetItemsAsync();
                        }
                        else
                        {
                            pro = await projeServices.GetItemsAsync(i => i.ProjeKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.ProjeIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        if (pro != null)
                        {
                            // Projects keep the order the store returns, because no OrderBy is
                            // applied here.
                            MyKayitSecim = pro.Select(i => new KayitSecimBase() { kayitGuid = i.ProjeGuid, KayitKodu = i.ProjeKodu, KayitIsmi = i.ProjeIsmi, KayitData = i }).ToList();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                case KayitSecimTuruEnum.Kasalar:
                    {
                        // Starts as an empty collection, so krs is only null if the store returns
                        // null.
                        IList<Kasalar> krs = new ObservableCollection<Kasalar>();
                        // Every path below assigns ksa before it is copied into krs, so krs ends
                        // up holding the result of exactly one query.
                        List<Kasalar> ksa;

                        // When a collection or payment document is the caller, its selected
                        // movement kind limits the cash box type. At EvrakTipiSelectedIndex 0,
                        // HareketCinsiSelectedIndex 0 lists KasaTipi 0, 1 lists KasaTipi 1, and 2
                        // lists KasaTipi 3. Any other index lists all cash boxes. Without a
                        // TahModel, all cash boxes are listed.
                        if (TahModel != null)
                        {
                            // EvrakTipiSelectedIndex only chooses between two switches whose cases
                            // are identical, so the listed KasaTipi depends on
                            // HareketCinsiSelectedIndex alone. For example, index 1 lists KasaTipi
                            // 1 whatever EvrakTipiSelectedIndex holds.
                            if (TahModel.EvrakTipiSelectedIndex == 0)
                            {
                                switch (TahModel.HareketCinsiSelectedIndex)
                                {
                                    case 0:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaTipi == 0);
                                        }
                                        else
                                        {
                                            // With a search, the text test is bracketed so that
                                            // the KasaTipi condition applies to both the code
                                            // match and the name match.
                                            ksa = await kasaservices.GetItemsAsync(i => (i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper())) && i.KasaTipi == 0);
                                        }
                                        krs = ksa;
                                        break;
                                    case 1:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaTipi == 1);
                                        }
                                        else
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => (i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper())) && i.KasaTipi == 1);
                                        }
                                        krs = ksa;
                                        break;
                                    // Index 2 maps to KasaTipi 3. For example, with AramaFiltre
                                    // "ana", this lists the cash boxes of KasaTipi 3 whose code or
                                    // name contains "ANA".
                                    case 2:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaTipi == 3);
                                        }
                                        else
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => (i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper())) && i.KasaTipi == 3);
                                        }
                                        krs = ksa;
                                        break;
                                    // Any index other than 0, 1 or 2, including a negative one,
                                    // drops the KasaTipi condition and lists every cash box that
                                    // passes the text search.
                                    default:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync();
                                        }
                                        else
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                                        }
                                        krs = ksa;
                                        break;
                                }
                            }
                            else
                            {
                                // Same mapping as the switch above, case for case.
                                switch (TahModel.HareketCinsiSelectedIndex)
                                {
                                    case 0:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaTipi == 0);
                                        }
                                        else
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => (i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper())) && i.KasaTipi == 0);
                                        }
                                        krs = ksa;
                                        break;
                                    case 1:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaTipi == 1);
                                        }
                                        else
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => (i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper())) && i.KasaTipi == 1);
                                        }
                                        krs = ksa;
                                        break;
                                    case 2:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaTipi == 3);
                                        }
                                        else
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => (i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper())) && i.KasaTipi == 3);
                                        }
                                        krs = ksa;
                                        break;
                                    default:
                                        if (string.IsNullOrEmpty(AramaFiltre))
                                        {
                                            ksa = await kasaservices.GetItemsAsync();
                                        }
                                        else
                                        {
                                            ksa = await kasaservices.GetItemsAsync(i => i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                                        }
                                        krs = ksa;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(AramaFiltre))
                            {
                                ksa = await kasaservices.GetItemsAsync();
                            }
                            else
                            {
                                ksa = await kasaservices.GetItemsAsync(i => i.KasaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.KasaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                            }
                            krs = ksa;
                        }
                        // krs is null only when the chosen query returned null. An empty result
                        // still maps to an empty List.
                        if (krs != null)
                        {
                            MyKayitSecim = krs.Select(i => new KayitSecimBase() { kayitGuid = i.KasaGuid, KayitKodu = i.KasaKodu, KayitIsmi = i.KasaIsmi, KayitData = i }).ToList();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                // Unlike cash boxes, banks are not narrowed by the caller's state. Only
                // AramaFiltre filters them.
                case KayitSecimTuruEnum.Bankalar:
                    {
                        List<Bankalar> bnk;
                        if (string.IsNullOrEmpty(AramaFiltre))
                        {
                            bnk = await bankaservices.GetItemsAsync();
                        }
                        else
                        {
                            bnk = await bankaservices.GetItemsAsync(i => i.BankaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.BankaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        if (bnk != null)
                        {
                            MyKayitSecim = bnk.Select(i => new KayitSecimBase() { kayitGuid = i.BankaGuid, KayitKodu = i.BankaKodu, KayitIsmi = i.BankaIsmi, KayitData = i }).ToList();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                case KayitSecimTuruEnum.IhracatDosyalari:
                    {
                        // For a document that already has an account, only that account's export
                        // files are listed, and the search is applied within them. With no account
                        // code, every export file is searchable.
                        if (!string.IsNullOrWhiteSpace(IthalatIhracatCariKodu))
                        {
                            List<IhracatDosyalari> ihr;
                            if (string.IsNullOrEmpty(AramaFiltre))
                            {
                                // For example, with IthalatIhracatCariKodu "C001" and no search,
                                // only export files whose IhracatCariKodu is exactly "C001" are
                                // listed, and a file stored with "c001" is left out.
                                ihr = await ihracatservices.GetItemsAsync(i => i.IhracatCariKodu == IthalatIhracatCariKodu);
                            }
                            else
                            {
                                // The account match uses exact equality and is not case-folded,
                                // unlike the text search.
                                ihr = await ihracatservices.GetItemsAsync(i => i.IhracatCariKodu == IthalatIhracatCariKodu && (i.IhracatKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.IhracatIsmi.ToUpper().Contains(AramaFiltre.ToUpper())));
                            }
                            if (ihr != null)
                            {
                                MyKayitSecim = ihr.Select(i => new KayitSecimBase() { kayitGuid = i.IhracatGuid, KayitKodu = i.IhracatKodu, KayitIsmi = i.IhracatIsmi, KayitData = i }).ToList();
                            }
                            else
                            {
                                MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                            }
                        }
                        else
                        {
                            // Reached for callers that set no account code, and for sales
                            // documents whose SthCariKodu is null, empty or whitespace.
                            List<IhracatDosyalari> ihr;
                            if (string.IsNullOrEmpty(AramaFiltre))
                            {
                                ihr = await ihracatservices.GetItemsAsync();
                            }
                            else
                            {
                                ihr = await ihracatservices.GetItemsAsync(i => i.IhracatKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.IhracatIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                            }
                            if (ihr != null)
                            {
                                MyKayitSecim = ihr.Select(i => new KayitSecimBase() { kayitGuid = i.IhracatGuid, KayitKodu = i.IhracatKodu, KayitIsmi = i.IhracatIsmi, KayitData = i }).ToList();
                            }
                            else
                            {
                                MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                            }
                        }
                        break;
                    }
                case KayitSecimTuruEnum.IthalatDosyalari:
                    {
                        // Mirrors the export case, for import files.
                        if (!string.IsNullOrWhiteSpace(IthalatIhracatCariKodu))
                        {
                            List<IthalatDosyalari> ith;
                            if (string.IsNullOrEmpty(AramaFiltre))
                            {
                                ith = await ithalatservice.GetItemsAsync(i => i.IthalatCariKodu == IthalatIhracatCariKodu);
                            }
                            else
                            {
                                // The account test is joined with && to the bracketed text test,
                                // so a search never widens the list beyond the document's account.
                                ith = await ithalatservice.GetItemsAsync(i => i.IthalatCariKodu == IthalatIhracatCariKodu && (i.IthalatKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.IthalatIsmi.ToUpper().Contains(AramaFiltre.ToUpper())));
                            }
                            if (ith != null)
                            {
                                MyKayitSecim = ith.Select(i => new KayitSecimBase() { kayitGuid = i.IthalatGuid, KayitKodu = i.IthalatKodu, KayitIsmi = i.IthalatIsmi, KayitData = i }).ToList();
                            }
                            else
                            {
                                MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                            }
                        }
                        else
                        {
                            List<IthalatDosyalari> ith;
                            if (string.IsNullOrEmpty(AramaFiltre))
                            {
                                ith = await ithalatservice.GetItemsAsync();
                            }
                            else
                            {
                                ith = await ithalatservice.GetItemsAsync(i => i.IthalatKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.IthalatIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                            }
                            if (ith != null)
                            {
                                MyKayitSecim = ith.Select(i => new KayitSecimBase() { kayitGuid = i.IthalatGuid, KayitKodu = i.IthalatKodu, KayitIsmi = i.IthalatIsmi, KayitData = i }).ToList();
                            }
                            else
                            {
                                MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                            }
                        }
                        break;
                    }
                // Only the KombineUretim and DepolarArasiSevk tap branches accept this kind.
                case KayitSecimTuruEnum.CariPersoneller:
                    {
                        List<CariPersonelTanimlari> prs;
                        if (string.IsNullOrEmpty(AramaFiltre))
                        {
                            prs = await _cariperservices.GetItemsAsync();
                        }
                        else
                        {
                            // Staff are searched by code, first name or surname separately. The
                            // displayed name joins them as "first last", so a search for "Ali
                            // Veli" that spans both parts matches neither field.
                            prs = await _cariperservices.GetItemsAsync(i => i.CariPersonelKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.CariPersonelAd.ToUpper().Contains(AramaFiltre.ToUpper()) || i.CariPersonelSoyad.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        // OrderBy compares the codes as text, not as numbers. For example, codes
                        // "P10", "P2" and "P1" are shown as P1, P10, P2.
                        if (prs != null)
                        {
                            // Only staff, main groups and brands are sorted by code. The other
                            // kinds keep the order the store returns.
                            MyKayitSecim = prs.Select(i => new KayitSecimBase() { kayitGuid = i.CariPersonelGuid, KayitKodu = i.CariPersonelKodu, KayitIsmi = i.CariPersonelAd + " " + i.CariPersonelSoyad, KayitData = i }).OrderBy(i=>i.KayitKodu).ToObservableCollection();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                case KayitSecimTuruEnum.AnaGrup:
                    {
                        List<StokAnaGruplari> grp;
                        if (string.IsNullOrEmpty(AramaFiltre))
                        {
                            grp = await _anagrupservices.GetItemsAsync();
                        }
                        else
                        {
                            grp = await _anagrupservices.GetItemsAsync(i => i.AnaGrupKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.AnaGrupIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        if (grp != null)
                        {
                            // Main groups are ordered by code so that picking the first and last
                            // code of a report range reads in code order.
                            MyKayitSecim = grp.Select(i => new KayitSecimBase() { kayitGuid = i.AnaGrupGuid, KayitKodu = i.AnaGrupKodu, KayitIsmi = i.AnaGrupIsmi, KayitData = i }).OrderBy(i=>i.KayitKodu).ToObservableCollection();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                // Brands share the report's code range with main groups, through the Marka case of
                // the tap handler.
                case KayitSecimTuruEnum.Marka:
                    {
                        List<StokMarkalar> mrk;
                        if (string.IsNullOrEmpty(AramaFiltre))
                        {
                            mrk = await _markaservices.GetItemsAsync();
                        }
                        else
                        {
                            mrk = await _markaservices.GetItemsAsync(i => i.MarkaKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.MarkaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        if (mrk != null)
                        {
                            MyKayitSecim = mrk.Select(i => new KayitSecimBase() { kayitGuid = i.MarkaGuid, KayitKodu = i.MarkaKodu, KayitIsmi = i.MarkaIsmi, KayitData = i }).OrderBy(i=>i.KayitKodu).ToObservableCollection();
                        }
                        else
                        {
                            MyKayitSecim = new ObservableCollection<KayitSecimBase>();
                        }
                        break;
                    }
                // Kinds without a case here run no query. The list keeps the rows of the previous
                // load, or stays empty on a new instance through the lazy getter.
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the default strings only if a "language" entry exists in settings. The stored
        /// value is a JSON array of MobilLanguage, and the entry for this page holds a nested JSON
        /// object in MobilLangDetail. If this page has no entry, a default language object is used.
        /// </summary>
        void LoadLanguage()
        {
            // The key is checked through CrossSettings.Current but read through settingsService,
            // so the guard holds only while both refer to the same stored settings. Without the
            // key, langView stays null and the LangView getter supplies a default.
            if (CrossSettings.Current.Contains("language"))
            {
                // The Contains check guards this read, so GetValueOrDefault's null default is not
                // reached through this path.
                MobilLanguage dil = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null)).Where(i => i.MobilLangPage == "KayitSecimPopupPageLanguage").FirstOrDefault();
                // MobilLangDetail is a JSON string of its own, so the strings are deserialized in
                // two steps. If several entries share the page name, FirstOrDefault takes the
                // first in array order.
                LangView = dil != null ? JsonConvert.DeserializeObject<KayitSecimPopupPageLanguage>(dil.MobilLangDetail) : new KayitSecimPopupPageLanguage();
            }
        }
        /// <summary>
        /// Works out the caller from the runtime type of navigationData, and the first matching
        /// type wins. The setup runs later on the main thread, so this method returns, and the base
        /// initialisation runs, before sayfa is set and before the list is loaded.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            // Each test binds a pattern variable, so the typed model is available inside the
            // queued callback without a second cast.
            if (navigationData != null)
            {
                // sipModel is captured by the lambda, so the callback uses the object passed in
                // even though it runs after InitializeAsync has returned.
                if (navigationData is AlinanSiparisPageViewModel sipModel)
                {
                    // sayfa, the caller model and the load are kept together in one main-thread
                    // callback. A tap can only be matched to its caller after this callback has
                    // set sayfa.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // sayfa and SipModel are both set before the await, so no tap handled on
                        // the main thread can see one set without the other.
                        sayfa = KayitSecimSayfalarEnum.AlinanSiparis;
                        SipModel = sipModel;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is VerilenSiparisPageViewModel vsipModel)
                {
                    // Same as the AlinanSiparis branch, except that VerilenSipModel's setter
                    // raises notification, while SipModel is a plain field.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        sayfa = KayitSecimSayfalarEnum.VerilenSiparis;
                        VerilenSipModel = vsipModel;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is KombineTeklifPageViewModel tekModel)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        sayfa = KayitSecimSayfalarEnum.KombineTeklif;
                        TeklifModel = tekModel;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is TahsilatTediyePageViewModel tah)
                {
                    // TahModel must be assigned before GetLoadKayitSecim, because the Kasalar
                    // query reads its selected indexes. With the two lines swapped, the first load
                    // would run with TahModel still null and would list every cash box.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        sayfa = KayitSecimSayfalarEnum.TahsilatMakbuzu;
                        TahModel = tah;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is SevkiyatPageViewModel irs)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;
                        IrsModel = irs;
                        // The document's current account is captured when the popup opens. If the
                        // account changes on the document later, the popup keeps the old code
                        // until it is opened again.
                        IthalatIhracatCariKodu = irs.MySthOzet.SthCariKodu;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is FaturaPageViewModel ftr)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The steps run in the same order as in the dispatch branch. The account
                        // code is set before the load because the export file query narrows by it.
                        sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                        FtrModel = ftr;
                        IthalatIhracatCariKodu = ftr.MySthOzet.SthCariKodu;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is MalKabulPageViewModel airs)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Purchase callers store the same code, and the IthalatDosyalari case
                        // compares it with IthalatCariKodu.
                        sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;
                        AlisIrsModel = airs;
                        IthalatIhracatCariKodu = airs.MySthOzet.SthCariKodu;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is AlisFaturaPageViewModel afat)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                        AlisFtrModel = afat;
                        IthalatIhracatCariKodu = afat.MySthOzet.SthCariKodu;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is KombineUretimPageViewModel urt)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Production needs no account code, so IthalatIhracatCariKodu keeps its
                        // earlier value, which is null on a new instance.
                        sayfa = KayitSecimSayfalarEnum.KombineUretim;
                        UretimModel = urt;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is DepolarArasiSevkPageViewModel deposevk)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        sayfa = KayitSecimSayfalarEnum.DepolarArasiSevk;
                        DepoSevkModel = deposevk;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is RprDepoMiktarPivotPageViewModel rprdepomiktar)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // IlkSonKod is not read here but at tap time, so the report can change
                        // which end of the range it asks for while the popup is open.
                        sayfa = KayitSecimSayfalarEnum.RprDepoMiktarPivotPage;
                        Rprdepomikmodel = rprdepomiktar;
                        await GetLoadKayitSecim();
                    });
                }
                else if (navigationData is TeklifToSiparisPopupPageViewModel tektosip)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        sayfa = KayitSecimSayfalarEnum.TeklifToSiparisPopupPage;
                        TekToSipModel = tektosip;
                        await GetLoadKayitSecim();
                    });
                }
            }

            // Runs even when navigationData is null or of an unknown type. In that case sayfa
            // stays at its default and nothing is loaded.
            return base.InitializeAsync(navigationData);
        }
    }
}
