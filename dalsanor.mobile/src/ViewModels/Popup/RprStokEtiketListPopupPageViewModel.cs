/*
 * Lists saved stock label print batches in a pop-up and loads a chosen one back into the label
 * printing page's view model. InitializeAsync receives that page's view model as navigation data,
 * keeps it in StkEtiketModel, and fills MyStokEtiketOzet from the label summary store on the main
 * thread. A row tap copies the batch summary, its detail lines decoded from JSON, and the matching
 * warehouse and label type into that shared model, then closes the pop-up. Page texts come from a
 * per-page language list stored in settings, or from defaults.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprStokEtiketListPopupPageViewModel : ViewModelBase
    {

        private IDialogService _dialogService;
        private IPlgSettingsService _settingsService;
        private IConnectivityService _connectivityService;
        private ILocalStorageService _localFileService;
        private IDataStoreStokEtiketAsync<StokEtiketBasimOzet> _stkEtiketOzetService;

        private MobilParams _myparams;
        /// <summary>
        /// Created on first read so bindings get default texts even when LoadLanguage finds no
        /// stored entry for this page.
        /// </summary>
        public RprStokEtiketListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                    langView = new RprStokEtiketListPopupPageLanguage();
                return langView;
            }

            set
            {
                langView = value;
                this.RaisePropertyChanged(() => LangView);
            }
        }
        /// <summary>
        /// Created on first read, so the getter never returns null.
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
                this.RaisePropertyChanged(() => Myparams);
            }
        }

        private RprStokEtiketListPopupPageLanguage langView;
        StokYonetimi.Evrak.StokEtiketBasimPageViewModel _stkEtiketModel;
        /// <summary>
        /// The label printing page's view model, set only by InitializeAsync; the tap handler reads
        /// and writes it without a null check, so it must be set before any row is tapped.
        /// </summary>
        public StokYonetimi.Evrak.StokEtiketBasimPageViewModel StkEtiketModel
        {
            get
            {
                return _stkEtiketModel;
            }

            set
            {
                _stkEtiketModel = value;
                this.RaisePropertyChanged(() => StkEtiketModel);
            }
        }
        IList<StokEtiketBasimOzet> _myStokEtiketOzet;
        /// <summary>
        /// Starts as an empty ObservableCollection so the grid has a list before loading ends; the
        /// setter swaps the whole collection and raises a change.
        /// </summary>
        public IList<StokEtiketBasimOzet> MyStokEtiketOzet
        {
            get
            {
                if (_myStokEtiketOzet == null)
                {
                    _myStokEtiketOzet = new System.Collections.ObjectModel.ObservableCollection<StokEtiketBasimOzet>();
                }
                return _myStokEtiketOzet;
            }

            set
            {
                _myStokEtiketOzet = value;
                this.RaisePropertyChanged(() => MyStokEtiketOzet);
            }
        }

        /// <summary>
        /// Texts are loaded here, so LangView is ready before navigation calls InitializeAsync.
        /// </summary>
        public RprStokEtiketListPopupPageViewModel(
            IDialogService dialogService,
            IPlgSettingsService settingsService,
            IConnectivityService connectivityService,
            ILocalStorageService localFileService,
            IDataStoreStokEtiketAsync<StokEtiketBasimOzet> stkEtiketOzetService)
        {
            this._dialogService = dialogService;
            this._settingsService = settingsService;
            this._connectivityService = connectivityService;
            this._localFileService = localFileService;
            this._stkEtiketOzetService = stkEtiketOzetService;
            LoadLanguage();
        }
        /// <summary>
        /// Acts only when the navigation data is the label printing page's view model; null or any
        /// other data goes straight to the base call.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is StokYonetimi.Evrak.StokEtiketBasimPageViewModel etiketModel)
                {
                    IsBusy = true;
                    IsEnable = false;
                    StkEtiketModel = etiketModel;

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // No filter is passed; the result is turned into an ObservableCollection
                        // and set through the property so the grid is notified of the new list.
                        var stokOzetList = await _stkEtiketOzetService.GetItemsAsync(null);
                        MyStokEtiketOzet = stokOzetList.ToObservableCollection();
                    });
                    IsBusy = false;
                    IsEnable = true;
                }
            }
            return base.InitializeAsync(navigationData);
        }


        /// <summary>
        /// Closes the pop-up without touching the shared model.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async o => await NavigationService.NavigatePopPupPopAsync());

        /// <summary>
        /// Disables the page and shows busy while it runs; if the argument, row or cast is missing,
        /// it skips to restoring the flags without closing the pop-up.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async o =>
        {
            IsEnable = false;
            IsBusy = true;

            if (o != null)
            {
                var e = o as GridTappedEventArgs;
                if (e != null)
                {
                    if (e.RowData != null)
                    {
                        var item = e.RowData as StokEtiketBasimOzet;
                        if (item != null)
                        {
                            StkEtiketModel.MyStokEtiketBasimOzet = item;
                            // Detail lines are stored as JSON on the summary row and become a new
                            // collection on each tap, replacing the page's current list.
                            StkEtiketModel.MyStokEtiketBasimDetayList =
                                JsonConvert
                                .DeserializeObject<System.Collections.ObjectModel.ObservableCollection<StokEtiketBasimDetay>>(item.StkEtiketBasimDetayJson);
                            
                            // The selection is left empty if the batch's warehouse number is not in
                            // the loaded warehouse list, so the warehouse list should be filled
                            // before this pop-up opens.
                            StkEtiketModel.SelectedDepo = StkEtiketModel.MikroSQLiteDepolar
                                .FirstOrDefault(i => i.DepoNo == StkEtiketModel.MyStokEtiketBasimOzet.StkEtiketDepoNo);
                            // Keeps the index in step with SelectedDepo, using the same warehouse
                            // list it was searched in.
                            StkEtiketModel.SelectedIndexDepo =
                                StkEtiketModel.MikroSQLiteDepolar.IndexOf(StkEtiketModel.SelectedDepo);

                            // The selection is left empty when the saved label type no longer
                            // exists among the label definitions.
                            StkEtiketModel.SelectedBarkodEtiketTanimlari = StkEtiketModel.MyBarkodEtiketTanimlari
                                .FirstOrDefault(i => i.EtiketNo == StkEtiketModel.MyStokEtiketBasimOzet.StkEtiketTip);

                            // Controls are disabled once the batch has detail lines: 3 lines gives
                            // false, 0 lines gives true.
                            StkEtiketModel.ControlIsEnabled = StkEtiketModel.MyStokEtiketBasimDetayList.Count > 0 ? false : true;

                            // The pop-up closes only after the shared model is fully filled; the
                            // busy flags are restored afterwards.
                            await NavigationService.NavigatePopPupPopAsync();
                        }
                    }
                }
            }
            IsBusy = false;
            IsEnable = true;
        });
        /// <summary>
        /// Reads the JSON list of per-page texts from settings and takes the entry named after the
        /// language class; without a "language" key, LangView keeps its lazily created default.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var lang = JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                var page = lang.FirstOrDefault(i => i.MobilLangPage == nameof(RprStokEtiketListPopupPageLanguage));
                if (page != null)
                    LangView = JsonConvert.DeserializeObject<RprStokEtiketListPopupPageLanguage>(page.MobilLangDetail);
                else
                    LangView = new RprStokEtiketListPopupPageLanguage();
            }

        }


    }
}
