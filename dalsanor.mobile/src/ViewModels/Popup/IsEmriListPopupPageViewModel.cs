/*
 * Backs a popup that lists work orders, filters them by code or name, and hands the tapped order
 * back to the calling page. The constructor starts loading every work order. InitializeAsync then
 * stores the combined-production view model passed as navigation data, which sets the page mode
 * and copies its search text. In that mode, a tap on a row looks up the material planning rows for
 * the order. Those rows decide whether the user is offered to copy the remaining plan quantities
 * in as detail lines, to link the order without lines, or to confirm an order that has no quantity
 * left. The chosen order is then written into the shared view model and the popup closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Xamarin.Forms;
using IPlgSettingsService = dalsanor.architecture.Services.Settings.IPlgSettingsService;
using ItemTappedEventArgs = Syncfusion.ListView.XForms.ItemTappedEventArgs;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// ViewModelBase provides the IsBusy, IsEnable, NavigationService and RaisePropertyChanged
    /// members used here. IsEnable and IsBusy are switched as a pair around each piece of work.
    /// </summary>
    public class IsEmriListPopupPageViewModel: ViewModelBase
    {
        private readonly IDialogService dialogService;
        private readonly IPlgSettingsService settingsService ;
        private readonly ILocalStorageService localFileService;
        private readonly IDataStoreAsync<IsEmirleri> isEmriServices;
        private readonly IDataStoreAsync<Stoklar> stkservice;
        private IList<IsEmirleri> myisEmri;
        /// <summary>
        /// Material planning rows, queried for each tapped order by order code and by production or
        /// consumption kind.
        /// </summary>
        private readonly IDataStoreAsync<UretimMalzemePlanlama> urtmlzplnservice;
        private string _aramaFiltre;
        /// <summary>
        /// The combined-production page's view model, received in InitializeAsync. The tapped order
        /// and any plan lines are written straight into it, so no result needs to be passed back
        /// when the popup closes.
        /// </summary>
        private KombineUretimPageViewModel _kombineUretimModel;
        /// <summary>
        /// Chooses what a tap does. Only KombineUretim has handling; the other listed values only
        /// reset the busy state. It keeps its default unless InitializeAsync receives a
        /// KombineUretimPageViewModel.
        /// </summary>
        public  KayitSecimSayfalarEnum Sayfa { get; set; }
        
        public IList<IsEmirleri> MyisEmri
        {
            // Created lazily so that bindings never see null before the first load finishes.
            get
            {
                if (myisEmri==null)
                {
                    myisEmri = new ObservableCollection<IsEmirleri>();
                }
                return myisEmri;
            }
            // LoadIsEmirleri replaces the whole list instead of editing it, so this change
            // notification is what refreshes the bound list.
            set
            {
                myisEmri = value;
                RaisePropertyChanged(() => MyisEmri);
            }
        }
        /// <summary>
        /// Search text matched case-insensitively against the order code and name. It takes effect
        /// only when LoadIsEmirleri runs again.
        /// </summary>
        public string AramaFiltre
        {
            get => _aramaFiltre;
            set
            {
                _aramaFiltre = value;
                RaisePropertyChanged(() => AramaFiltre);
            }
        }
        public KombineUretimPageViewModel KombineUretimModel
        {
            get => _kombineUretimModel;
            set
            {
                _kombineUretimModel = value;
                RaisePropertyChanged(() => KombineUretimModel);
            }
        }
        
        private IsEmriListPopupPageLanguage langView;
        /// <summary>
        /// Falls back to the default texts when no translation has been loaded.
        /// </summary>
        public IsEmriListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                    langView = new IsEmriListPopupPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        private IsEmriListPopupPageViewModelLanguage langModel;
        public IsEmriListPopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                    langModel = new IsEmriListPopupPageViewModelLanguage();
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        /// <summary>
        /// Closes the popup without changing the calling page's document.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () => 
        {
            await NavigationService.NavigatePopPupPopAsync();
        });
        /// <summary>
        /// Reloads the list using the current AramaFiltre. The command parameter is ignored.
        /// </summary>
        public ICommand IsEmriSearchCommand => new Command(async (o) =>
        {
           await LoadIsEmirleri();
        });
        /// <summary>
        /// Handles a tap on a row. args.ItemData carries the tapped IsEmirleri.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async (o) =>
        {
             // Marks the page busy and disabled while the plan lookups and dialogs run.
             IsEnable = false;
             IsBusy = true;
             var args = o as ItemTappedEventArgs;
             var isEmri = args.ItemData as IsEmirleri;
              switch (Sayfa)
              {
                    case KayitSecimSayfalarEnum.AlinanSiparis : 
                    case KayitSecimSayfalarEnum.VerilenSiparis  : 
                    case KayitSecimSayfalarEnum.AlisFaturasi    : 
                    case KayitSecimSayfalarEnum.SatisFaturasi   : 
                    case KayitSecimSayfalarEnum.TahsilatMakbuzu : 
                        break; 
                    case KayitSecimSayfalarEnum.KombineUretim   : 
                        // Counts only the plan rows of this order that match the document's
                        // UretimEvrakCinsi and still have quantity left. For example, a row with 0
                        // left is excluded here but is found by the broader query below.
                        var kalanPlanSatirlari = await urtmlzplnservice.GetItemsAsync(i => i.UrtMlzPlntIsEmriKodu == isEmri.IsEmriKodu &&
                        i.UrtMlzPlnUrtetimTuketim == KombineUretimModel.MyUretimHar.UretimEvrakCinsi && 
                        i.UrtMlzPlnKalanMiktar > 0);
                        if (kalanPlanSatirlari.Count > 0)
                        {
                            // The sheet has an empty cancel text, close as its destructive button,
                            // and two choices: copy from the plan, or act independently. The
                            // returned string is compared with these localized texts.
                            var secim = await Application.Current.MainPage.DisplayActionSheet(LangModel.DialogMalzemePlaniMevcutMessage, "",LangModel.DialogMalzemePlaniMevcutKapat ,
                                LangModel.DialogMalzemePlaniMevcutPlandanGetir, LangModel.DialogMalzemePlaniMevcutBagimsizDavran);
                            // An empty answer is handled like choosing close, which leads to the
                            // else branch.
                            if (!string.IsNullOrWhiteSpace(secim) && secim != LangModel.DialogMalzemePlaniMevcutKapat)
                            {
                                if (secim == LangModel.DialogMalzemePlaniMevcutBagimsizDavran)
                                {
                                    // Acting independently links the order but adds no detail
                                    // lines.
                                    KombineUretimModel.MyIsEmri = isEmri;
                                    KombineUretimModel.MyUretimHar.UretimIsEmriKodu = isEmri.IsEmriKodu;
                                    KombineUretimModel.MyUretimHar.UretimIsEmriIsmi = isEmri.IsEmriIsmi; 
                                    IsBusy = false;
                                    IsEnable = true;
                                }
                                else
                                {
                                    // Plan lines continue after the highest line number already
                                    // on the document, as lines added by hand do, and rise by one
                                    // per line added.
                                    int iLine = KombineUretimModel.MyUretimStokDetay.Count == 0 ? 0 : KombineUretimModel.MyUretimStokDetay.Max(i => i.UrtHarSatirNo) + 1;
                                    // With existing lines numbered 0, 1 and 4 and two plan rows,
                                    // the new lines get 5 and 6. With no existing lines, numbering
                                    // starts at 0.
                                    foreach (var planSatiri in kalanPlanSatirlari)
                                    {
                                        if (planSatiri.UrtMlzPlnKalanMiktar <= 0)
                                            continue;
                                            var urtdetay = new UretimStokDetaylari();
                                            // Each new line gets its own Guid.
                                            urtdetay.UrtHarGuid                  = Guid.NewGuid();                    
                                            urtdetay.UrtHarSatirNo               = iLine;  
                                            urtdetay.UrtHarStokKodu              = planSatiri.UrtMlzPlnStokKodu;                    
                                            urtdetay.UrtHarStokIsmi              = planSatiri.UrtMlzPlnStokIsmi;
                                            urtdetay.UrtHarPartiKodu             = planSatiri.UrtMlzPlnPartiKodu; //stoğun
                                            // The lot number, warehouse number and remaining
                                            // quantity fall back to their default value when the
                                            // plan row leaves them empty.
                                            urtdetay.UrtLotNo                    = planSatiri.UrtMlzPlnLotNo.GetValueOrDefault();
                                            urtdetay.UrtHarIsMerkeziKodu         = planSatiri.UrtMalzPlnIsMerkeziKodu;
                                            urtdetay.UrtHarIsMerkeziIsmi         = planSatiri.UrtMalzPlnIsMerkezIsmi;
                                            urtdetay.UrtHarDepoNo                = planSatiri.UrtMalzPlnDepoNo.GetValueOrDefault(); 
                                            urtdetay.UrtHarDepoIsmi              = planSatiri.UrtMlzPlnDepoIsmi; 
                                            urtdetay.UrtHarMiktar                = planSatiri.UrtMlzPlnKalanMiktar.GetValueOrDefault();
                                            // The unit name is taken from the stock card. If no
                                            // stock card matches the code, the unit name is left
                                            // empty.
                                            var stk = await stkservice.GetItemAsync(i => i.StokKodu == planSatiri.UrtMlzPlnStokKodu);
                                            urtdetay.UrtHarBirimAd               = stk?.StokBirim1Ad;
                                            // Unit pointer 1 refers to the first unit, which
                                            // matches the StokBirim1Ad name copied above.
                                            urtdetay.UrtHarBirimPntr             = 1;              
                                            // These two fields tie the line back to the plan row
                                            // it was copied from.
                                            urtdetay.UrtHarPlanlamaBagli         = true;             
                                            urtdetay.UrtHarPlanlamaGuid          = planSatiri.UrtMlzPlnGuid;            
                                            // Lines copied from the plan carry no price, so the
                                            // unit price and the amount start at zero.
                                            urtdetay.UrtHarBirimFiyat            = 0;                
                                            urtdetay.UrtHarTutar                 = 0;                    
                                            KombineUretimModel.MyUretimStokDetay.Add(urtdetay);
                                           iLine++;
                                    }                                   
                                   
                                    KombineUretimModel.MyIsEmri = isEmri;
                                    KombineUretimModel.MyUretimHar.UretimIsEmriKodu = isEmri.IsEmriKodu;
                                    KombineUretimModel.MyUretimHar.UretimIsEmriIsmi = isEmri.IsEmriIsmi;
                                }
                               
                            }
                            else
                            {
                                // Choosing close here returns without popping the popup, so the
                                // list stays open for another choice and the order is not linked.
                                IsEnable = true;
                                IsBusy = false;
                                return;
                            }

                            
                        }
                        else
                        {
                            // No row has quantity left. This second query, without the quantity
                            // filter, tells an order whose plan rows are all used up apart from an
                            // order with no plan rows at all.
                            var tumPlanSatirlari = await urtmlzplnservice.GetItemsAsync(i =>
                                i.UrtMlzPlntIsEmriKodu == isEmri.IsEmriKodu &&
                                i.UrtMlzPlnUrtetimTuketim == KombineUretimModel.MyUretimHar.UretimEvrakCinsi);
                            // The busy state is cleared before the sheet opens, so the page is not
                            // left blocked while the user decides.
                            IsEnable = true;
                            IsBusy = false;
                            if (tumPlanSatirlari.Count > 0)
                            {
                               var secim = await Application.Current.MainPage.DisplayActionSheet(LangModel.DialogMalzemePlaniTumSevkiyatYapildi, "",LangModel.DialogMalzemePlaniTumSevkiyatKapat ,
                                   LangModel.DialogMalzemePlaniTumSevkiyatDevamEt);
                               // Closing or dismissing this sheet shuts the popup without linking
                               // the order, unlike close on the first sheet.
                               if (string.IsNullOrWhiteSpace(secim) || secim == LangModel.DialogMalzemePlaniTumSevkiyatKapat)
                               {
                                   IsEnable = true;
                                   IsBusy = false;
                                   await NavigationService.NavigatePopPupPopAsync();
                                   return;       
                               }
                                KombineUretimModel.MyIsEmri = isEmri;
                                KombineUretimModel.MyUretimHar.UretimIsEmriKodu = isEmri.IsEmriKodu;
                                KombineUretimModel.MyUretimHar.UretimIsEmriIsmi = isEmri.IsEmriIsmi;
                            }
                            else
                            {
                                // An order with no plan rows is linked without any prompt.
                                KombineUretimModel.MyIsEmri = isEmri;
                                KombineUretimModel.MyUretimHar.UretimIsEmriKodu = isEmri.IsEmriKodu;
                                KombineUretimModel.MyUretimHar.UretimIsEmriIsmi = isEmri.IsEmriIsmi;                               
                            }
                        }
                        // Every path that reaches this point has linked the order, so the popup
                        // closes back to the calling page.
                        IsEnable = true;
                        IsBusy = false;
                        await NavigationService.NavigatePopPupPopAsync();
                        break;                   
              }
             // Also reached after the KombineUretim case. For the other page kinds, restoring the
             // page state is the only effect of a tap.
             IsEnable = true;
             IsBusy = false;
           
        });

        /// <summary>
        /// Starts the load without awaiting it. AramaFiltre is still empty at this point, so every
        /// work order is fetched; a filter copied in InitializeAsync applies only on the next
        /// search.
        /// </summary>
        public IsEmriListPopupPageViewModel(IDialogService _dialogService,IDataStoreAsync<IsEmirleri> _isEmriServices, IDataStoreAsync<UretimMalzemePlanlama> _urtmlzplnservice , IDataStoreAsync<Stoklar> _stkservice ,IPlgSettingsService _settingsService, ILocalStorageService _localFileService)
        {

            dialogService = _dialogService;
            isEmriServices = _isEmriServices;
            urtmlzplnservice = _urtmlzplnservice;
            settingsService = _settingsService;
            localFileService = _localFileService;
            stkservice = _stkservice;
            LoadIsEmirleri();

        }

        private async Task LoadIsEmirleri()
        {
            List<IsEmirleri> results;
            // An empty filter means no predicate. Otherwise both sides are upper-cased, so "ab"
            // matches "AB12".
            if (string.IsNullOrEmpty(AramaFiltre))
                results = await isEmriServices.GetItemsAsync();
            else
                results = await isEmriServices.GetItemsAsync(i => i.IsEmriKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.IsEmriIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));
            MyisEmri = results;
        }
        /// <summary>
        /// Reads the stored language list from settings as JSON and picks entries by MobilLangPage
        /// name. Their MobilLangDetail is deserialized into the two language objects, with defaults
        /// when an entry is missing. Nothing changes when no "language" setting exists.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var languages =
                    JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(
                        settingsService.GetValueOrDefault("language", null));
                var datapage = languages.FirstOrDefault(i => i.MobilLangPage == "AlinanSiparisPageLanguage");
                var datamodel = languages.FirstOrDefault(i => i.MobilLangPage == "AlinanSiparisPageViewModelLanguage");
                LangView = datapage != null
                    ? JsonConvert.DeserializeObject<IsEmriListPopupPageLanguage>(datapage.MobilLangDetail)
                    : new IsEmriListPopupPageLanguage();
                LangModel = datamodel != null
                    ? JsonConvert.DeserializeObject<IsEmriListPopupPageViewModelLanguage>(datamodel.MobilLangDetail)
                    : new IsEmriListPopupPageViewModelLanguage();
            }
        }
        /// <summary>
        /// Only a KombineUretimPageViewModel as navigation data changes the mode. Any other value,
        /// or null, leaves Sayfa at its default and KombineUretimModel null.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            IsEnable = false;
            IsBusy = true;
            if (navigationData!=null)
            {
                if (navigationData is KombineUretimPageViewModel model)
                {
                    KombineUretimModel = model;
                    Sayfa = KayitSecimSayfalarEnum.KombineUretim;
                    // Copies the calling page's search text, so a later search starts from it.
                    AramaFiltre = model.AramaFiltre;
                }
            }
            base.IsBusy = false;
            base.IsEnable = true;
            await base.InitializeAsync(navigationData);
        }
    }
}
