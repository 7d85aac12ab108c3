/*
 * This view model backs a popup that lists StokHareketleriOzet records whose SthEvrakCinsi is 0,
 * sorted by SthEvrakTarihi. When the user taps a row, it copies that record into the
 * SevkiyatPageViewModel received as navigation data. The constructor stores the data services,
 * loads the page texts from the "language" setting, and queues LoadIrsaliye on the main thread, so
 * the list fills after construction has returned. InitializeAsync must set IrsModel before any row
 * is tapped. GridOneTabbedCommand writes the selection's details, depot, customer, currency list
 * and selected indexes into that shared model and then closes the popup, so the calling page sees
 * the chosen document once the popup is gone.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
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
    public class RprSevkiyatListPopupPageViewModel : ViewModelBase
    {
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _stokharozetservcie;
        private readonly IDataStoreAsync<Depolar> _deposervices;
        private readonly IDataStoreAsync<CariHesaplar> _cariservices;
        private readonly IPlgSettingsService _settingsService;
        private IList<StokHareketleriOzet> _myStokHareketOzet;
        /// <summary>
        /// The calling page's view model, shared by reference; the popup hands back its result by
        /// writing into this object rather than by returning a value.
        /// </summary>
        private SevkiyatPageViewModel _irsModel;
        #region commands
        /// <summary>
        /// Closes the popup without changing IrsModel, so the calling page keeps whatever document
        /// it had before.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async (o) =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });
        /// <summary>
        /// Expects a GridTappedEventArgs whose RowData is a StokHareketleriOzet; any other payload
        /// skips every step and only toggles the busy flags. IsEnable stays false while the awaits
        /// run, which blocks a second tap from starting another load.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            IsEnable = false;
            IsBusy = true;
            if (o != null)
            {
                GridTappedEventArgs args = o as GridTappedEventArgs;
                if (args != null)
                {
                    if (args.RowData != null)
                    {
                        StokHareketleriOzet selectedItem = args.RowData as StokHareketleriOzet;
                        if (selectedItem != null)
                        {
                            IrsModel.MySthOzet = selectedItem;
                            // The JSON for MySevkDetay is read only when SthEirsaliyeDetay is
                            // non-blank; otherwise MySevkDetay keeps the value it had from an
                            // earlier selection.
                            if (!string.IsNullOrWhiteSpace(selectedItem.SthEirsaliyeDetay))
                            {
                                IrsModel.MySevkDetay = JsonConvert.DeserializeObject<EirsaliyeDetaylari>(selectedItem.SthEirsaliyeDetay);
                            }
                            // SthStokDetaylari holds a JSON array of StokHareketleriDetay lines,
                            // which become the document's detail list.
                            IrsModel.MySthDetay = JsonConvert.DeserializeObject<ObservableCollection<StokHareketleriDetay>>(selectedItem.SthStokDetaylari);
                            // If the document's exit depot number is not in MikroSQLiteDepolar, no
                            // depot is selected.
                            IrsModel.SelectedDepo = IrsModel.MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == IrsModel.MySthOzet.SthCikisDepoNo);
                            // IndexOf returns -1 when SelectedDepo is not in the list, which
                            // leaves the depot picker with no entry selected.
                            IrsModel.SelectedIndexDepo = IrsModel.MikroSQLiteDepolar.IndexOf(IrsModel.SelectedDepo);
                            // Looks up the CariHesaplar whose CariHesapKodu equals the document's
                            // SthCariKodu; the currency list below is built from this record.
                            IrsModel.MyCariHesap = await _cariservices.GetItemAsync(i => i.CariHesapKodu == selectedItem.SthCariKodu);
                            // The list is rebuilt on every tap, so currencies from a previously
                            // chosen document do not remain. It gets up to three entries, added in
                            // order for each non-blank CariDovizIsmi, CariDovizIsmi1 and
                            // CariDovizIsmi2.
                            IrsModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                            if (!string.IsNullOrWhiteSpace(IrsModel.MyCariHesap.CariDovizIsmi))
                            {
                                IrsModel.MyCariDovizList.Add(new Dovizler
                                {
                                    DovizNo = IrsModel.MyCariHesap.CariDovizCinsi,
                                    DovizIsmi = IrsModel.MyCariHesap.CariDovizIsmi
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(IrsModel.MyCariHesap.CariDovizIsmi1))
                            {
                                IrsModel.MyCariDovizList.Add(new Dovizler
                                {
                                    DovizNo = IrsModel.MyCariHesap.CariDovizCinsi1,
                                    DovizIsmi = IrsModel.MyCariHesap.CariDovizIsmi1
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(IrsModel.MyCariHesap.CariDovizIsmi2))
                            {
                                IrsModel.MyCariDovizList.Add(new Dovizler
                                {
                                    DovizNo = IrsModel.MyCariHesap.CariDovizCinsi2,
                                    DovizIsmi = IrsModel.MyCariHesap.CariDovizIsmi2
                                });
                            }
                            // Picks the entry whose DovizNo equals the document's SthDovizCinsi.
                            // For example, if only CariDovizIsmi and CariDovizIsmi2 are filled and
                            // SthDovizCinsi equals CariDovizCinsi2, the list has two entries and
                            // the index is 1; if there is no match, the index is -1.
                            Dovizler myMusteriDoviz = IrsModel.MyCariDovizList.FirstOrDefault(i => i.DovizNo == IrsModel.MySthOzet.SthDovizCinsi);
                            IrsModel.CaridovizSelectedIndex = IrsModel.MyCariDovizList.IndexOf(myMusteriDoviz);
                            // Controls are enabled only when the document has zero detail lines;
                            // one or more lines set ControlIsEnabled to false.
                            IrsModel.ControlIsEnabled = IrsModel.MySthDetay.Count > 0 ? false : true;
                            // The popup closes only after every field of IrsModel has been filled,
                            // so the calling page never sees a half-loaded document.
                            await NavigationService.NavigatePopPupPopAsync();
                        }
                    }
                }
            }
            // Reached on every path, including the early exits, so the popup never stays disabled
            // after a tap.
            IsBusy = false;
            IsEnable = true;
        });
        #endregion
        #region localisations
        private RprSevkiyatListPopupPageLanguage _langView;
        #endregion
        #region public properties
        /// <summary>
        /// The getter lazily creates an empty collection, so a binding never reads null before
        /// LoadIrsaliye finishes.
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
                _myStokHareketOzet = value;
                RaisePropertyChanged(() => MyStokHareketOzet);
            }
        }
        public SevkiyatPageViewModel IrsModel { get => _irsModel; set { _irsModel = value; RaisePropertyChanged(() => IrsModel); } }
        /// <summary>
        /// Starts as a default RprSevkiyatListPopupPageLanguage until LoadLanguage finds a stored
        /// entry for this page.
        /// </summary>
        public RprSevkiyatListPopupPageLanguage LangView
        {
            get
            {
                if (_langView == null)
                {
                    _langView = new RprSevkiyatListPopupPageLanguage();
                }
                return _langView;
            }
            set
            {
                _langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        #endregion
        #region ctors
        public RprSevkiyatListPopupPageViewModel(
            IDataStoreStokHareketAsync<StokHareketleriOzet> stokharozetservcie,
            IDataStoreAsync<Depolar> deposervices,
            IDataStoreAsync<CariHesaplar> cariservices,
            IPlgSettingsService settingsService)
        {
            _stokharozetservcie = stokharozetservcie;
            _deposervices = deposervices;
            _cariservices = cariservices;
            _settingsService = settingsService;
            LoadLanguage();
            // LoadIrsaliye is posted to the main thread and is not awaited, so the constructor
            // returns first and the grid shows an empty list until the query completes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await LoadIrsaliye();
            });
        }
        #endregion
        /// <summary>
        /// Only a SevkiyatPageViewModel payload is accepted; null or any other type leaves IrsModel
        /// unchanged.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                SevkiyatPageViewModel sevkiyatModel = navigationData as SevkiyatPageViewModel;
                if (sevkiyatModel != null)
                {
                    IrsModel = sevkiyatModel;
                }
            }
            return base.InitializeAsync(navigationData);
        }
        /// <summary>
        /// A null result from the store becomes an empty collection; otherwise the records are
        /// sorted in ascending SthEvrakTarihi order before they replace the bound list.
        /// </summary>
        private async Task LoadIrsaliye()
        {
            var result = await _stokharozetservcie.GetItemsAsync(i => i.SthEvrakCinsi == 0);
            if (result == null)
            {
                MyStokHareketOzet = new ObservableCollection<StokHareketleriOzet>();
            }
            else
            {
                MyStokHareketOzet = result.OrderBy(i => i.SthEvrakTarihi).ToObservableCollection();
            }
        }
        /// <summary>
        /// The "language" setting holds a JSON array of MobilLanguage; the entry whose
        /// MobilLangPage equals this page's language class name supplies the texts. When the key is
        /// absent, LangView keeps its lazily created default.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langValue = _settingsService.GetValueOrDefault("language");
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(langValue);
                var page = langList.FirstOrDefault(i => i.MobilLangPage == "RprSevkiyatListPopupPageLanguage");
                LangView = (page != null) ? JsonConvert.DeserializeObject<RprSevkiyatListPopupPageLanguage>(page.MobilLangDetail) : new RprSevkiyatListPopupPageLanguage();
            }
        }
    }
}
