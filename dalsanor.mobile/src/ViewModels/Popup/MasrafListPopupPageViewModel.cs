/*
 * Lists expense accounts from the injected store and hands the one the user taps to an add-expense
 * popup. The constructor loads the localized labels first and then posts the first list load to
 * the main thread. InitializeAsync later receives the sales or purchase invoice view model passed
 * in during navigation and records which invoice page opened the popup in Sayfa. A tap stores the
 * account in SingleSelectMasraf and opens MasrafEklePopupPageViewModel with this view model as its
 * navigation data, so that popup can read both the selection and the invoice model. The search
 * command reloads the list using the current AramaFiltre.
 */
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class MasrafListPopupPageViewModel:dalsanor.architecture.Base.ViewModelBase
    {
        IDataStoreAsync<MasrafHesaplari> _masrafservices;
        IPlgSettingsService settingsService;

        IList<MasrafHesaplari> _myMasrafHesaplari;
        /// <summary>
        /// Expression-bodied, so each read of the property builds a new Command that reloads the
        /// list using the current AramaFiltre.
        /// </summary>
        public ICommand KayitSearchCommand => new Command(async (o) =>
        {

            await  LoadMasrafHesaplari();

        });
        MasrafHesaplari _singleSelectMasraf;
        string _aramaFiltre;
        KayitSecimSayfalarEnum _sayfa;
        FaturaPageViewModel _faturaModel;
        AlisFaturaPageViewModel _alisFaturaModel;
        MasrafListPopupPageLanguage langView;

        public ICommand BtnPageCloseCommand =>
new Command(async () =>
{

    await base.NavigationService.NavigatePopPupPopAsync();
});


        /// <summary>
        /// The parameter must be Syncfusion's ItemTappedEventArgs with item data; anything else
        /// only resets the busy flags. When Sayfa matches neither invoice page, the tap is ignored.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command<object>(async (o) =>
        {
			Syncfusion.ListView.XForms.ItemTappedEventArgs tap = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
			if (tap == null || tap.ItemData == null)
			{
				IsBusy = false;
				IsEnable = true;
				return;
			}
			// If the item is not a MasrafHesaplari this is null, and the SingleSelectMasraf getter
			// then hands out a new empty account instead.
			MasrafHesaplari masraf = tap.ItemData as MasrafHesaplari;
            if (Sayfa==KayitSecimSayfalarEnum.AlisFaturasi)
            {
                // IsBusy and IsEnable stay set until the awaited navigation call returns, and are
                // then restored.
                base.IsBusy = true;
                base.IsEnable = false;


                SingleSelectMasraf = masraf;

                await NavigationService.NavigateToPopupAsync<MasrafEklePopupPageViewModel>(this);

                IsBusy = false;
                IsEnable = true;
            
            }else if (Sayfa==KayitSecimSayfalarEnum.SatisFaturasi)
            {
                base.IsBusy = true;
                base.IsEnable = false;

                SingleSelectMasraf = masraf;
                await NavigationService.NavigateToPopupAsync<MasrafEklePopupPageViewModel>(this);

                IsBusy = false;
                IsEnable = true;
            }

        });
        public FaturaPageViewModel FaturaModel
        {
            get { return _faturaModel; }
            set
            {
                _faturaModel = value;
                RaisePropertyChanged(() => FaturaModel);
            }
        }
        public AlisFaturaPageViewModel AlisFaturaModel
        {
            get { return _alisFaturaModel; }
            set
            {
                _alisFaturaModel = value;
                RaisePropertyChanged(() => AlisFaturaModel);
            }
        }

        /// <summary>
        /// The getter creates an empty collection on first read, so bindings never see null before
        /// the first load. The setter replaces the whole collection and raises the change.
        /// </summary>
        public IList<MasrafHesaplari> MyMasrafHesaplari
        {
            get { if (_myMasrafHesaplari == null) {
                    _myMasrafHesaplari = new ObservableCollection<MasrafHesaplari>();
                }
                return _myMasrafHesaplari; }
            set { _myMasrafHesaplari = value;
            RaisePropertyChanged(() => MyMasrafHesaplari);
            }
        }

        /// <summary>
        /// Raises no change notification; its value is only used the next time LoadMasrafHesaplari
        /// runs.
        /// </summary>
        public string AramaFiltre
        {
            get { return _aramaFiltre; }
            set { _aramaFiltre = value; }
        }

        public KayitSecimSayfalarEnum Sayfa
        {
            get { return _sayfa; }
            set { _sayfa = value; RaisePropertyChanged(() => Sayfa); }
        }

        /// <summary>
        /// Never returns null, because the getter replaces a missing selection with a new empty
        /// account.
        /// </summary>
        public MasrafHesaplari SingleSelectMasraf
        {
            get { if (_singleSelectMasraf==null) {
                    _singleSelectMasraf = new MasrafHesaplari();
                }
                return _singleSelectMasraf; }
            set { _singleSelectMasraf = value;
            RaisePropertyChanged(() => SingleSelectMasraf);
            }
        }
        public MasrafListPopupPageLanguage LangView
        {
            get { if (langView == null) { langView = new MasrafListPopupPageLanguage(); } return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }
        public MasrafListPopupPageViewModel(IDataStoreAsync<MasrafHesaplari> masrafservices, IPlgSettingsService _settingsService)
        {
            _masrafservices = masrafservices;
            settingsService = _settingsService;

            LoadLanguage();
            
            // A constructor cannot await, so the first load is posted to the main thread. It
            // normally runs with AramaFiltre still null and so fetches every account.
            Device.BeginInvokeOnMainThread(async () => {

                await LoadMasrafHesaplari();

            });
            

        }
	    /// <summary>
	    /// Sayfada gec gelen parametreleri iceride handle et
	    /// </summary>
	    /// <param name="navigationData"></param>
	    /// <returns></returns>
        public override Task InitializeAsync(object navigationData)
        {
            // Each type check works on its own. A match stores the model and sets Sayfa, and
            // navigation data of any other type leaves Sayfa unchanged.
            if (navigationData != null)
            {
                FaturaPageViewModel faturaModel = navigationData as FaturaPageViewModel;
                if (faturaModel !=null) {
                    FaturaModel = faturaModel;
                    Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                }
            }
            if (navigationData != null)
            {
                AlisFaturaPageViewModel alisFaturaModel = navigationData as AlisFaturaPageViewModel;
                if (alisFaturaModel != null)
                {
                    AlisFaturaModel = alisFaturaModel;
                    Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                }
            }

            return base.InitializeAsync(navigationData);
        }
        public async Task LoadMasrafHesaplari()
        {
            List<MasrafHesaplari> masraflar;

            // A null or empty filter fetches every account unfiltered.
            if (string.IsNullOrEmpty(AramaFiltre)){
                masraflar= await _masrafservices.GetItemsAsync();
                
            }
            else
            {
                // Both sides are upper-cased, so the match ignores case and checks either the code
                // or the name. For example, the filter "yak" matches the code "YAK01".
                masraflar = await _masrafservices.GetItemsAsync(i => i.MasrafKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.MasrafIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));

            }

            // Sorted ascending by code; for example, "M02" and "M01" come out as "M01", "M02".
            MyMasrafHesaplari = masraflar.OrderBy(i => i.MasrafKodu).ToObservableCollection();
            
        }

        void LoadLanguage()
        {

            // Without a stored "language" entry, LangView keeps the default labels created by its
            // getter.
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                string json = settingsService.GetValueOrDefault("language", null);

                ObservableCollection<MobilLanguage> UserLanguage = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(json);


                // Picks the entry for this page out of the stored list of per-page language
                // entries.
                MobilLanguage masrafListPopupPageLanguage = UserLanguage.FirstOrDefault(i => i.MobilLangPage == "MasrafListPopupPageLanguage");

                // If there is no entry for this page, the default labels are used; otherwise the
                // entry's detail JSON is deserialized into the page's label object.
                LangView = masrafListPopupPageLanguage == null ? new MasrafListPopupPageLanguage() : JsonConvert.DeserializeObject<MasrafListPopupPageLanguage>(masrafListPopupPageLanguage.MobilLangDetail);





            }

        }
    }
}
