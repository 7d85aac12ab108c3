/*
 * View model for a report page that lists RprTepsiToplamCariDetayli rows and filters them by
 * account code or title. The constructor stores three injected services, posts a parameter load to
 * the main thread and immediately runs the search command, which fills MyTepsiHarList. The
 * parameter load reads a JSON file named after the "selectedDB" setting and deserializes it into
 * Myparams.
 */
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Newtonsoft.Json;
using Polly;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;
using System.Collections.ObjectModel;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    public class RprTepsiHareketleriPageViewModel : dalsanor.architecture.Base.ViewModelBase
    {
        /// <summary>
        /// Backing field for MyTepsiHarList; the getter lazily creates an empty
        /// ObservableCollection, and the setter swaps the whole list and raises a change.
        /// </summary>
        IList<RprTepsiToplamCariDetayli> myTepsiHarList;
        string _aramaFiltre;
        #region Object

        private MobilParams _myparams;
        public MobilParams Myparams
        {
            get
            {
                // Myparams never returns null: the first read creates a default MobilParams
                // without raising a change notification.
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
        public IList<RprTepsiToplamCariDetayli> MyTepsiHarList
        {
            get
            {
                if (myTepsiHarList == null)
                {
                    myTepsiHarList = new ObservableCollection<RprTepsiToplamCariDetayli>();
                }
                return myTepsiHarList;
            }
            set
            {
                myTepsiHarList = value;
                RaisePropertyChanged(() => MyTepsiHarList);
            }
        }
        public string AramaFiltre
        {
            get => _aramaFiltre; set
            {
                _aramaFiltre = value;
                RaisePropertyChanged(() => AramaFiltre);
            }
        }

        #endregion
        #region Services


        IDataStoreAsync<RprTepsiToplamCariDetayli> tepsrprservices;
        ILocalStorageService localFileService;
        IPlgSettingsService settingsService;
        #endregion
        #region Commands

        /// <summary>
        /// Because the property is expression-bodied, each read builds a new Command instance,
        /// including the one executed in the constructor.
        /// </summary>
        public ICommand CariSearchCommand => new Xamarin.Forms.Command(async () =>
        {
            IsBusy = true;
            // A null or empty filter queries with no predicate instead of a match condition.
            if (string.IsNullOrEmpty(AramaFiltre))
            {
                MyTepsiHarList = await tepsrprservices.GetItemsAsync(null);
            }          
            else
            {
                // Matching is case-insensitive because both sides are upper-cased, e.g. filter
                // "ab" matches a CariKodu of "XAB1".
                MyTepsiHarList = await tepsrprservices.GetItemsAsync(i =>i.CariKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.CariUnvan.ToUpper().Contains(AramaFiltre.ToUpper()));
            }



            IsBusy = false;
        });
        #endregion
        #region Ctor
        public RprTepsiHareketleriPageViewModel(IDataStoreAsync<RprTepsiToplamCariDetayli> _tepsrprservices,
            ILocalStorageService _localFileService, IPlgSettingsService _settingsService)
        {
#pragma warning disable CS4014
            tepsrprservices = _tepsrprservices;
            localFileService = _localFileService;
            settingsService = _settingsService;

            // The parameter load is posted and not awaited, so it and the search started below run
            // with no guaranteed order.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
            });
            CariSearchCommand.Execute(this);
#pragma warning restore CS4014

        }
        #endregion
        #region Public Methods
        public async Task GetLoadParams()
        {
            string ConnName = settingsService.GetValueOrDefault("selectedDB", null, null);
            // The file name joins a fixed prefix with the selected connection name, e.g. "Main"
            // gives "MikroDB_V16_Main".
            var paramsJson = await localFileService.ReadFileAsString("MikroDB_V16_" + ConnName, "param");

            // Empty or missing content leaves the current Myparams unchanged.
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }
        }
        #endregion
    }
}
