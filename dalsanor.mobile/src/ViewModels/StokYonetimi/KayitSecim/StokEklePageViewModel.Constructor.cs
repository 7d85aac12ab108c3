/*
 * Sets up the stock-add view model. The constructor stores the injected data services, applies
 * localized texts from stored settings, and then queues a main-thread load of parameters read from
 * a local file named after the selected database. IskontoMasrafHesapla chains six percentage
 * discounts, each applied to the net left by the one before. It adds tax unless IsVergi is set and
 * formats each discount amount with a format string from those parameters. It therefore needs
 * GetLoadParams to have filled Myparams first.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.KayitSecim
{
    public partial class StokEklePageViewModel : ViewModelBase
    {
        #region Constructors
        public StokEklePageViewModel(IDataStoreAsync<Stoklar> _stkServices, IDialogService _dialogService, IPlgSettingsService _settingsService, ILocalStorageService _localFileService, IDataStoreAsync<DovizKurlariBase> _dovizkuruservices, IDataStoreAsync<StokBarkodTanimlari> _barkodservices)
        {
            IsIskonto = false;
            IsMasraf = false;
            PickerSelectedIndex = 0;
            stkServices = _stkServices;
            dialogService = _dialogService;
            settingsService = _settingsService;
            localFileService = _localFileService;
            dovizkuruservices = _dovizkuruservices;
            barkodservices = _barkodservices;
            // Runs synchronously, so the language objects are set before the constructor returns.
            LoadLanguage();
            // The constructor does not wait for this load; it runs later on the main thread, so
            // Myparams can still be unset right after construction.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
            });
            
        }
        #endregion

        #region Basit işlemler
        public async Task GetLoadParams()
        {
            var MyDB = settingsService.GetValueOrDefault("selectedDB", null);
            // If the setting yields null, string concatenation leaves just the fixed prefix as the
            // file name.
            var paramsJson = await localFileService.ReadFileAsString("MikroDB_V16_" + MyDB, "param");
            // Empty or missing content leaves Myparams as it was.
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }
        }

        public void IskontoMasrafHesapla()
        {
            // Example: Tutar 1000 with Iskonto1Yuzde 10 gives 100 off and a net of 900;
            // Iskonto2Yuzde 5 then takes 45 off 900, leaving 855.
            MyStokHizMasIsk.Iskonto1Tutar = (MyStokHizMasIsk.Tutar * MyStokHizMasIsk.Iskonto1Yuzde) / 100;
            MyStokHizMasIsk.Iskonto1SonrasiNettutar = MyStokHizMasIsk.Tutar - MyStokHizMasIsk.Iskonto1Tutar;
            MyStokHizMasIsk.Iskonto2Tutar = (MyStokHizMasIsk.Iskonto1SonrasiNettutar * MyStokHizMasIsk.Iskonto2Yuzde) / 100;
            MyStokHizMasIsk.Iskonto2SonrasiNettutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar - MyStokHizMasIsk.Iskonto2Tutar;
            MyStokHizMasIsk.Iskonto3Tutar = (MyStokHizMasIsk.Iskonto2SonrasiNettutar * MyStokHizMasIsk.Iskonto3Yuzde) / 100;
            MyStokHizMasIsk.Iskonto3SonrasiNettutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar - MyStokHizMasIsk.Iskonto3Tutar;
            MyStokHizMasIsk.Iskonto4Tutar = (MyStokHizMasIsk.Iskonto3SonrasiNettutar * MyStokHizMasIsk.Iskonto4Yuzde) / 100;
            MyStokHizMasIsk.Iskonto4SonrasiNettutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar - MyStokHizMasIsk.Iskonto4Tutar;
            MyStokHizMasIsk.Iskonto5Tutar = (MyStokHizMasIsk.Iskonto4SonrasiNettutar * MyStokHizMasIsk.Iskonto5Yuzde) / 100;
            MyStokHizMasIsk.Iskonto5SonrasiNettutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar - MyStokHizMasIsk.Iskonto5Tutar;
            MyStokHizMasIsk.Iskonto6Tutar = (MyStokHizMasIsk.Iskonto5SonrasiNettutar * MyStokHizMasIsk.Iskonto6Yuzde) / 100;
            MyStokHizMasIsk.Iskonto6SonrasiNettutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar - MyStokHizMasIsk.Iskonto6Tutar;
            // Tax is taken from the net after all six discounts. For example, 855 at VergiYuzde 18
            // gives 153.9 and a Yekun of 1008.9. When IsVergi is true, the tax is 0 and Yekun
            // equals the net.
            MyStokHizMasIsk.VergiTutar = !IsVergi ? (MyStokHizMasIsk.Iskonto6SonrasiNettutar * MyStokHizMasIsk.VergiYuzde) / 100 : 0;
            // Setting the percent to 0 when IsVergi is true means a later call with IsVergi false
            // computes zero tax until a percent is entered again.
            MyStokHizMasIsk.VergiYuzde = IsVergi ? 0 : MyStokHizMasIsk.VergiYuzde;
            MyStokHizMasIsk.Yekun = MyStokHizMasIsk.Iskonto6SonrasiNettutar + MyStokHizMasIsk.VergiTutar;
            // This throws if Myparams or its KullaniciParams has not been loaded yet.
            NumIsk1Tutar = MyStokHizMasIsk.Iskonto1Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk2Tutar = MyStokHizMasIsk.Iskonto2Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk3Tutar = MyStokHizMasIsk.Iskonto3Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk4Tutar = MyStokHizMasIsk.Iskonto4Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk5Tutar = MyStokHizMasIsk.Iskonto5Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk6Tutar = MyStokHizMasIsk.Iskonto6Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
        }

        void LoadLanguage()
        {
            // Without a stored "language" key, LangView and LangModel are left untouched.
            if (CrossSettings.Current.Contains("language"))
            {
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                var pageLang = langList.FirstOrDefault(i => i.MobilLangPage == "StokEklePopupPageLanguage");
                var modelLang = langList.FirstOrDefault(i => i.MobilLangPage == "StokEklePopupPageViewModelLanguage");
                // A page entry that is missing from the list falls back to a default-constructed
                // language object.
                LangView = pageLang != null ? JsonConvert.DeserializeObject<StokEklePopupPageLanguage>(pageLang.MobilLangDetail) : new StokEklePopupPageLanguage();
                LangModel = modelLang != null ? JsonConvert.DeserializeObject<StokEklePopupPageViewModelLanguage>(modelLang.MobilLangDetail) : new StokEklePopupPageViewModelLanguage();

            }
        }
        #endregion
    }
}
