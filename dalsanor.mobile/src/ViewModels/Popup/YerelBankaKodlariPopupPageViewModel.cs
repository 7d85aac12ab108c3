/*
 * Lets the user search a locally stored list of bank branch codes and copy one into a detail
 * popup's record. The constructor starts loading every row from the data store, and BtnAraCommand
 * reloads the rows narrowed by the three text filters. InitializeAsync receives the
 * CekSenetDetayPopupPageViewModel that a chosen row is written into. A tap on a row copies the
 * bank and branch codes and names into that view model's MyCariDetayOne and closes the popup.
 * InitializeAsync must therefore have run with that view model before any row is tapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Syncfusion.Data.Extensions;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class YerelBankaKodlariPopupPageViewModel : ViewModelBase
    {
        #region DataStore Service

        private readonly IDataStoreAsync<YerelBankaKodlari> yerelbankaservice;

        private readonly IPlgSettingsService settingsService;

        #endregion

        #region Commands

        /// <summary>
        /// Closes without touching the detail popup's bank fields.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () => await NavigationService.NavigatePopPupPopAsync());

        /// <summary>
        /// Re-runs the full load, so the current filter strings take effect only when this command
        /// runs.
        /// </summary>
        public ICommand BtnAraCommand => new Command(async (o) =>
        {
            await LoadYerelBankaKodlari();
        });

        /// <summary>
        /// Receives Syncfusion's ItemTappedEventArgs as the command parameter. The popup closes
        /// after every tap, but the bank fields are overwritten only when the tapped item is a
        /// YerelBankaKodlari.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async (o) =>
        {
            Syncfusion.ListView.XForms.ItemTappedEventArgs args = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;

            if (args.ItemData != null)
            {
                var model = args.ItemData as YerelBankaKodlari;

                if (model != null)
                {
                    // All five fields come from the same row, so code, branch code, city code,
                    // bank name and branch name stay consistent with each other.
                    CekSenetDetayModel.TahTedModel.MyCariDetayOne.CariHarDetayBankaTcmbKodu = model.BankaYerelKod;
                    CekSenetDetayModel.TahTedModel.MyCariDetayOne.CariHarDetayBankaSubeKodu = model.BankaYerelSubeKodu;
                    CekSenetDetayModel.TahTedModel.MyCariDetayOne.CariHarDetayBankaIlKodu = model.BankaYerelIlKodu;
                    CekSenetDetayModel.TahTedModel.MyCariDetayOne.CariHarDetayBankaIsmi = model.BankaYerelBankaAdi;
                    CekSenetDetayModel.TahTedModel.MyCariDetayOne.CariHarDetayBankaSubeIsmi = model.BankaYerelSubeAdi;
                }
            }
            await NavigationService.NavigatePopPupPopAsync();
        });

        #endregion

        #region Languages
        private YerelBankaKodlariPopupPageLanguage langView;
        public YerelBankaKodlariPopupPageLanguage LangView
        {
            // Lazy default so bindings have texts even when LoadLanguage assigns nothing.
            get { return langView ?? (langView = new YerelBankaKodlariPopupPageLanguage()); }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        #endregion

        #region Fields

        private CekSenetDetayPopupPageViewModel _cekSenetDetayModel;

        public CekSenetDetayPopupPageViewModel CekSenetDetayModel
        {
            get { return _cekSenetDetayModel; }
            set
            {
                _cekSenetDetayModel = value;
                RaisePropertyChanged(() => CekSenetDetayModel);
            }
        }

        /// <summary>
        /// Null or empty means this filter is skipped in LoadYerelBankaKodlari.
        /// </summary>
        private string _aramaFiltreBankaSube;
        public string AramaFiltreBankaSube
        {
            get { return _aramaFiltreBankaSube; }
            set
            {
                _aramaFiltreBankaSube = value;
                RaisePropertyChanged(() => AramaFiltreBankaSube);
            }
        }

        private string _aramaFiltreBankaIsmi;
        public string AramaFiltreBankaIsmi
        {
            get { return _aramaFiltreBankaIsmi; }
            set
            {
                _aramaFiltreBankaIsmi = value;
                RaisePropertyChanged(() => AramaFiltreBankaIsmi);
            }
        }

        private string _aramaFiltreBankaIl;
        public string AramaFiltreBankaIl
        {
            get { return _aramaFiltreBankaIl; }
            set
            {
                _aramaFiltreBankaIl = value;
                RaisePropertyChanged(() => AramaFiltreBankaIl);
            }
        }

        /// <summary>
        /// The getter creates an empty ObservableCollection on first read, so the list has a
        /// non-null source before loading ends. The setter replaces the whole collection and raises
        /// a change notice instead of editing items in place.
        /// </summary>
        private IList<YerelBankaKodlari> _myYerelBankaKodlari;
        public IList<YerelBankaKodlari> MyYerelBankaKodlari
        {
            get
            {
                if (_myYerelBankaKodlari == null)
                {
                    _myYerelBankaKodlari = new System.Collections.ObjectModel.ObservableCollection<YerelBankaKodlari>();
                }

                return _myYerelBankaKodlari;
            }
            set
            {
                _myYerelBankaKodlari = value;
                RaisePropertyChanged(() => MyYerelBankaKodlari);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public YerelBankaKodlariPopupPageViewModel(IDataStoreAsync<YerelBankaKodlari> _yerelbankaservice
                                                       , IPlgSettingsService _settingsService)
        {
            yerelbankaservice = _yerelbankaservice;

            settingsService = _settingsService;

            LoadLanguage();
            // Not awaited. With all filters still null, it starts loading every row while the
            // constructor returns.
            LoadYerelBankaKodlari();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Yerel Banka Kodlarını Yükleyen Metot
        /// Banka, şube ve il filtrelerine göre listeler
        /// </summary>
        public async Task LoadYerelBankaKodlari()
        {
            // IsBusy and IsEnable are switched for the duration of the load and restored at its
            // end.
            IsBusy = true;

            IsEnable = false;


            // Always fetches the full set from the store; filtering happens in memory below.
            var bankaKodlari = await yerelbankaservice.GetItemsAsync();

            // When the store returns null or no rows, the current list is kept, so an earlier
            // result stays visible. Filters that match no rows instead replace the list with an
            // empty one.
            if (bankaKodlari != null && bankaKodlari.Count > 0)
            {
                // Each filter is trimmed, upper-cased and matched as a substring of the
                // upper-cased column. The three filters run one after another, so a row must match
                // every non-empty one. For example, a bank filter of " ab " keeps rows whose bank
                // name contains "AB" in any letter case.
                if (!string.IsNullOrEmpty(AramaFiltreBankaIsmi))
                {
                    bankaKodlari = bankaKodlari.Where(i => i.BankaYerelBankaAdi.ToUpper().Contains(AramaFiltreBankaIsmi.Trim().ToUpper())).ToList();
                }

                if (!string.IsNullOrEmpty(AramaFiltreBankaSube))
                {
                    bankaKodlari = bankaKodlari.Where(i => i.BankaYerelSubeAdi.ToUpper().Contains(AramaFiltreBankaSube.Trim().ToUpper())).ToList();
                }

                if (!string.IsNullOrEmpty(AramaFiltreBankaIl))
                {
                    bankaKodlari = bankaKodlari.Where(i => i.BankaYerelIlAdi.ToUpper().Contains(AramaFiltreBankaIl.Trim().ToUpper())).ToList();
                }

                MyYerelBankaKodlari = bankaKodlari.ToObservableCollection();
            }

            IsBusy = false;

            IsEnable = true;
        }

        /// <summary>
        /// Dil Dosyasını Yükler
        /// </summary>
        private void LoadLanguage()
        {
            // Dil Kontrolü
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                // Same lookup as the other popups: the language list saved under the "language"
                // setting, searched by this page's MobilLangPage key.
                var seciliDil = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));

                // Buradaki Dil tipi, MobilLanguage tipindedir. 

                var sayfaDili = seciliDil.FirstOrDefault(i => i.MobilLangPage == "YerelBankaKodlariPopupPageLanguage");

                // A saved language list with no entry for this page falls back to a fresh default
                // object.
                if (sayfaDili != null)
                {
                    LangView = Newtonsoft.Json.JsonConvert.DeserializeObject<YerelBankaKodlariPopupPageLanguage>(sayfaDili.MobilLangDetail);
                }
                else
                {
                    LangView = new YerelBankaKodlariPopupPageLanguage();
                }
            }
        }

        /// <summary>
        /// Initialize Metot
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            // Only a CekSenetDetayPopupPageViewModel is stored; any other data leaves
            // CekSenetDetayModel as it was.
            if (navigationData != null)
            {
                if (navigationData is CekSenetDetayPopupPageViewModel)
                {
                    var cekSenetModel = navigationData as CekSenetDetayPopupPageViewModel;
                    if (cekSenetModel != null)
                    {
                        CekSenetDetayModel = cekSenetModel;
                    }
                }
            }
            return base.InitializeAsync(navigationData);
        }

        #endregion
    }
}
