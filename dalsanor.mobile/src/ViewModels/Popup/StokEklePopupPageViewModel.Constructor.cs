/*
 * Builds the view model for a popup that adds a stock item, and computes its line amounts after
 * six chained discounts and tax. The constructor stores the injected data services and loads the
 * language texts at once. It then queues `GetLoadParams` and `LoadSatisFiyatTanimi` on the main
 * thread, in that order. The second step reads `Myparams`, which the first fills from a locally
 * stored JSON file. `IskontoMasrafHesapla` also reads `Myparams` to format its amounts.
 */
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Newtonsoft.Json;
using Polly.Caching;
using Refit;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.ViewModels.Popup
{
    public partial class StokEklePopupPageViewModel : dalsanor.architecture.Base.ViewModelBase
    {

        public StokEklePopupPageViewModel(
            IDataStoreAsync<Stoklar> _stkServices,
            IDialogService _dialogService,
            IPlgSettingsService _settingsService,
            ILocalStorageService _localFileService,
            IDataStoreAsync<DovizKurlariBase> _dovizkuruservices,
            IDataStoreAsync<StokBarkodTanimlari> _barkodservices,
            IDataStoreAsync<StokSatisFiyatListeTanimlari> satisFiyatServices
            )
        {
            stkServices = _stkServices;
            dialogService = _dialogService;
            settingsService = _settingsService;
            localFileService = _localFileService;
            dovizkuruservices = _dovizkuruservices;
            barkodservices = _barkodservices;
            _satisFiyatServices = satisFiyatServices;
            LoadLanguage();
            // The constructor returns before this queued work runs, so `Myparams` and
            // `SelectedSatisFiyatListeTanimi` are not set yet right after construction.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                // This runs only after `GetLoadParams` has finished, because its lookup key comes
                // from the `Myparams` that `GetLoadParams` fills.
                await LoadSatisFiyatTanimi();
            });
            
        }

        public async Task GetLoadParams()
        {
            // The selected database name goes into the file name, so each database keeps its own
            // parameter file.
            var selectedDb = settingsService.GetValueOrDefault("selectedDB", null);
            var jsonData = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedDb, "param");
            // If the file is null or empty, `Myparams` keeps its previous value instead of being
            // cleared.
            if (!string.IsNullOrEmpty(jsonData))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(jsonData);
            }
        }

        /// <summary>
        /// Each discount is taken from the net amount left by the one before it, not from the gross
        /// amount. For example, Tutar 100 with 10% then 5% gives 10 (net 90), then 4.5 (net 85.5).
        /// With the other discounts at 0 and VergiYuzde 20, VergiTutar is 17.1 and Yekun is 102.6.
        /// </summary>
        public void IskontoMasrafHesapla()
        {
            MyStokHizMasIsk.Iskonto1Tutar = MyStokHizMasIsk.Tutar * MyStokHizMasIsk.Iskonto1Yuzde / 100;
            MyStokHizMasIsk.Iskonto1SonrasiNettutar = MyStokHizMasIsk.Tutar - MyStokHizMasIsk.Iskonto1Tutar;
            MyStokHizMasIsk.Iskonto2Tutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar * MyStokHizMasIsk.Iskonto2Yuzde / 100;
            MyStokHizMasIsk.Iskonto2SonrasiNettutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar - MyStokHizMasIsk.Iskonto2Tutar;
            MyStokHizMasIsk.Iskonto3Tutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar * MyStokHizMasIsk.Iskonto3Yuzde / 100;
            MyStokHizMasIsk.Iskonto3SonrasiNettutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar - MyStokHizMasIsk.Iskonto3Tutar;
            MyStokHizMasIsk.Iskonto4Tutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar * MyStokHizMasIsk.Iskonto4Yuzde / 100;
            MyStokHizMasIsk.Iskonto4SonrasiNettutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar - MyStokHizMasIsk.Iskonto4Tutar;
            MyStokHizMasIsk.Iskonto5Tutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar * MyStokHizMasIsk.Iskonto5Yuzde / 100;
            MyStokHizMasIsk.Iskonto5SonrasiNettutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar - MyStokHizMasIsk.Iskonto5Tutar;
            MyStokHizMasIsk.Iskonto6Tutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar * MyStokHizMasIsk.Iskonto6Yuzde / 100;
            MyStokHizMasIsk.Iskonto6SonrasiNettutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar - MyStokHizMasIsk.Iskonto6Tutar;
            // When `IsVergi` is true, the tax pointer is reset and the tax amount is 0, so Yekun
            // equals the net amount after the sixth discount.
            if (IsVergi)
                MyStokHizMasIsk.VergiPntr = 0;
            MyStokHizMasIsk.VergiTutar = IsVergi == false ? MyStokHizMasIsk.Iskonto6SonrasiNettutar * MyStokHizMasIsk.VergiYuzde / 100 : 0;
            MyStokHizMasIsk.Yekun = MyStokHizMasIsk.Iskonto6SonrasiNettutar + MyStokHizMasIsk.VergiTutar;

            // `DecimalHaneSayisi` is used as the numeric format string, so `Myparams` must already
            // be loaded before this method is called.
            NumIsk1Tutar = MyStokHizMasIsk.Iskonto1Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk2Tutar = MyStokHizMasIsk.Iskonto2Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk3Tutar = MyStokHizMasIsk.Iskonto3Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk4Tutar = MyStokHizMasIsk.Iskonto4Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk5Tutar = MyStokHizMasIsk.Iskonto5Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk6Tutar = MyStokHizMasIsk.Iskonto6Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
        }

        private void LoadLanguage()
        {
            // If no "language" entry is stored, neither `LangView` nor `LangModel` is assigned
            // here.
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                var data = settingsService.GetValueOrDefault("language", null);
                var langData = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(data);

                var langPage = langData.FirstOrDefault(i => i.MobilLangPage == "StokEklePopupPageLanguage");
                var langViewModel = langData.FirstOrDefault(i => i.MobilLangPage == "StokEklePopupPageViewModelLanguage");

                // If a page has no entry in the stored list, a default language object is used
                // instead.
                LangView = langPage != null ? JsonConvert.DeserializeObject<StokEklePopupPageLanguage>(langPage.MobilLangDetail) : new StokEklePopupPageLanguage();
                LangModel = langViewModel != null ? JsonConvert.DeserializeObject<StokEklePopupPageViewModelLanguage>(langViewModel.MobilLangDetail) : new StokEklePopupPageViewModelLanguage();
            }
        }

        public async Task LoadSatisFiyatTanimi()
        {
            // Finds the sales price list definition whose `SfiyatNo` matches the price list the
            // user has selected in the loaded parameters.
            SelectedSatisFiyatListeTanimi = await _satisFiyatServices.GetItemAsync(i => i.SfiyatNo == Myparams.KullaniciParams.SeciliSatisFiyati);
        }
    }
}
