/*
 * Backs a popup that lists locally stored purchase invoice summaries, oldest first, and loads the
 * tapped one back into the purchase invoice page's view model. The constructor reads the page
 * texts from the stored language setting and queues the invoice load on the main thread.
 * InitializeAsync receives the calling AlisFaturaPageViewModel as navigation data and keeps it in
 * FtrModel. A grid tap writes the chosen summary into FtrModel, along with its deserialized detail
 * lines, the matching warehouse, the account and the account's currencies, and then pops the
 * popup. FtrModel has to be set through InitializeAsync before any row is tapped.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
   public class RprAlisFaturaListPopupPageViewModel : ViewModelBase
    {
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _stokharozetservcie;
        private readonly IDataStoreAsync<Depolar> _deposervices;
        private readonly IDataStoreAsync<CariHesaplar> _cariservices;
        private readonly IPlgSettingsService _settingsService;

        private IList<StokHareketleriOzet> _myStokHareketOzet;
        private AlisFaturaPageViewModel _ftrModel;
        private RprAlisFaturaListPopupPageLanguage _langView;

        /// <summary>
        /// Pops the popup without touching FtrModel, so the invoice page keeps whatever it held
        /// before the popup opened.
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

        /// <summary>
        /// Handles a row tap. Only GridTappedEventArgs whose RowData is a StokHareketleriOzet loads
        /// anything. Any other argument just passes through to the flag reset at the end.
        /// </summary>
        public ICommand GridOneTabbedCommand
        {
            get
            {
                return new Command<object>(async (o) =>
                {
                    // The page is disabled and marked busy during the awaited lookups, and both
                    // flags are restored after the checks whether or not a row was loaded.
                    IsEnable = false;  IsBusy = true;
                    if (o != null)
                    {
                        var args = o as GridTappedEventArgs;
                        if (args != null)
                        {
                            
                            if (args.RowData != null)
                            {
                                if (args.RowData is StokHareketleriOzet model)
                                {
                                    FtrModel.MySthOzet = model;
                                    // The summary carries its detail lines as a JSON string in
                                    // SthStokDetaylari, and these become FtrModel's line
                                    // collection.
                                    FtrModel.MySthDetay = JsonConvert.DeserializeObject<ObservableCollection<StokHareketleriDetay>>(model.SthStokDetaylari);
                                    // The invoice's entry warehouse is looked up in
                                    // MikroSQLiteDepolar; when it is not there no warehouse is
                                    // selected.
                                    FtrModel.SelectedDepo = FtrModel.MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == FtrModel.MySthOzet.SthGirisDepoNo);
                                    // When no warehouse matched, SelectedDepo is null and IndexOf
                                    // yields -1.
                                    FtrModel.SelectedIndexDepo = FtrModel.MikroSQLiteDepolar.IndexOf(FtrModel.SelectedDepo);
                                    // An account missing locally leaves MyCariHesap's getter to give
                                    // an empty account, so no currency is listed.
                                    FtrModel.MyCariHesap = await _cariservices.GetItemAsync(i => i.CariHesapKodu == model.SthCariKodu);
                                    // Up to three currencies are collected from the account's
                                    // numbered name and code pairs, and blank names are skipped.
                                    // For example, an account with names only in the first and
                                    // third slots gives a two-item list.
                                    FtrModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                    //CariHesapDoviz select and search dovizno
                                    if (!string.IsNullOrWhiteSpace(FtrModel.MyCariHesap.CariDovizIsmi))
                                    {
                                        FtrModel.MyCariDovizList.Add(new Dovizler
                                        {
                                            DovizNo = FtrModel.MyCariHesap.CariDovizCinsi,
                                            DovizIsmi = FtrModel.MyCariHesap.CariDovizIsmi
                                        });
                                    }

                                    if (!string.IsNullOrWhiteSpace(FtrModel.MyCariHesap.CariDovizIsmi1))
                                    {
                                        FtrModel.MyCariDovizList.Add(new Dovizler
                                        {
                                            DovizNo = FtrModel.MyCariHesap.CariDovizCinsi1,
                                            DovizIsmi = FtrModel.MyCariHesap.CariDovizIsmi1
                                        });
                                    }

                                    if (!string.IsNullOrWhiteSpace(FtrModel.MyCariHesap.CariDovizIsmi2))
                                    {
                                        FtrModel.MyCariDovizList.Add(new Dovizler
                                        {
                                            DovizNo = FtrModel.MyCariHesap.CariDovizCinsi2,
                                            DovizIsmi = FtrModel.MyCariHesap.CariDovizIsmi2
                                        });
                                    }
                                    // The invoice's own currency is matched by number against that
                                    // list. If the account does not offer it, selecteditem is null
                                    // and the index becomes -1.
                                    var selecteditem = FtrModel.MyCariDovizList.FirstOrDefault(i => i.DovizNo == FtrModel.MySthOzet.SthDovizCinsi);

                                    FtrModel.CaridovizSelectedIndex = FtrModel.MyCariDovizList.IndexOf(selecteditem);
                                    // Controls stay enabled only for an invoice with no detail
                                    // lines. An invoice with one or more lines sets
                                    // ControlIsEnabled to false.
                                    FtrModel.ControlIsEnabled = FtrModel.MySthDetay.Count <= 0;
                                    
                                    // By this point FtrModel is fully filled, so closing the popup
                                    // returns to the invoice page with the tapped invoice loaded.
                                    await NavigationService.NavigatePopPupPopAsync();
                                }
                            }

                        }



                    }
                   IsBusy = false; IsEnable = true; 
                });
            }
        }

        /// <summary>
        /// Lazily creates an empty list so the grid binding has a collection before LoadFatura
        /// finishes. Assigning a new list raises PropertyChanged so the grid rebinds.
        /// </summary>
        public IList<StokHareketleriOzet> MyStokHareketOzet
        {
            get
            {
                if (_myStokHareketOzet == null)
                {
                    _myStokHareketOzet = new ObservableCollection<StokHareketleriOzet>();
                }
                return _myStokHareketOzet;
            }
            set
            {
                _myStokHareketOzet = value; RaisePropertyChanged(() => MyStokHareketOzet);
            }
        }

        /// <summary>
        /// The invoice page view model handed in through InitializeAsync. The tap command writes
        /// into it, so it stays null until that navigation data arrives.
        /// </summary>
        public AlisFaturaPageViewModel FtrModel
        {
            get
            {
                return _ftrModel;
            }
            set
            {
                _ftrModel = value;
                RaisePropertyChanged(() => FtrModel);
            }
        }

        /// <summary>
        /// Lazily supplies default texts when LoadLanguage finds no stored language or no entry for
        /// this page.
        /// </summary>
        public RprAlisFaturaListPopupPageLanguage LangView
        {
            get
            {
                if (_langView == null)
                {
                    _langView = new RprAlisFaturaListPopupPageLanguage();
                }
                return _langView;
            }

            set
            {
                _langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        /// <summary>
        /// LoadLanguage runs synchronously here, while LoadFatura is only queued on the main thread
        /// and so completes later.
        /// </summary>
        public RprAlisFaturaListPopupPageViewModel( IDataStoreStokHareketAsync<StokHareketleriOzet> stokharozetservcie , IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<CariHesaplar> cariservices, IPlgSettingsService settingsService)
        {
            _stokharozetservcie = stokharozetservcie;
            _deposervices = deposervices;
            _cariservices = cariservices;
            _settingsService = settingsService;

            LoadLanguage();
            Device.BeginInvokeOnMainThread(async () => { await LoadFatura(); } );

        }

        /// <summary>
        /// Only an AlisFaturaPageViewModel is kept. Other or null navigation data leaves FtrModel
        /// as it was.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is AlisFaturaPageViewModel model)
                {
                    FtrModel = model;
                }
            }
            return base.InitializeAsync(navigationData);
        }

        private async Task LoadFatura()
        {
            // Only purchase invoices (EvrakCinsi.ALISFATURA) are listed.
            var fatura = await _stokharozetservcie.GetItemsAsync(i=>i.SthEvrakCinsi==(int)EvrakCinsi.ALISFATURA);
            // A null result becomes an empty collection, so the grid still binds to a list.
            if (fatura==null)
            {
                MyStokHareketOzet = new ObservableCollection<StokHareketleriOzet>();  
            }
            else
            {
               // Sorted ascending by SthEvrakTarihi, so the oldest invoice is shown first.
               MyStokHareketOzet = fatura.OrderBy(i => i.SthEvrakTarihi).ToObservableCollection();
            }
           
        }

        /// <summary>
        /// The stored language value is a JSON array of MobilLanguage entries. The entry whose
        /// MobilLangPage names this popup holds the page texts as further JSON in MobilLangDetail.
        /// When the setting key is absent, LangView is left untouched and its getter gives
        /// defaults.
        /// </summary>
        private void LoadLanguage()
    {

            if (CrossSettings.Current.Contains("language"))
            {
                var mylangdevice = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language"));
                var deserializemodel = mylangdevice.FirstOrDefault(i => i.MobilLangPage == "RprAlisFaturaListPopupPageLanguage");

                if (deserializemodel != null)
                {
                    LangView = JsonConvert.DeserializeObject<RprAlisFaturaListPopupPageLanguage>(deserializemodel.MobilLangDetail);
                }
                else
                {
                    LangView = new RprAlisFaturaListPopupPageLanguage();
                }

            }
           
        }

    }
}
