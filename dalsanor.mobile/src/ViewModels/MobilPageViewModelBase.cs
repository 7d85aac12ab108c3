using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace dalsanor.mobile.ViewModels
{
    /// <summary>
    /// What the screens that work with the signed-in state share: the user parameters the sync wrote
    /// for the selected database, the user file the login stored and the stored translations.
    /// </summary>
    public abstract class MobilPageViewModelBase : ViewModelBase
    {
        #region FIELDS
        protected readonly IDialogService dialogService;
        protected readonly ILocalStorageService localFileService;
        protected readonly IPlgSettingsService settingsService;
        private MobilParams _myparams;
        #endregion

        #region PROPERTIES
        public MobilParams Myparams { get { return _myparams ?? (_myparams = new MobilParams()); } set { _myparams = value; RaisePropertyChanged(() => Myparams); } }
        #endregion

        #region CONSTRUCTION
        protected MobilPageViewModelBase(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService)
        {
            this.dialogService = dialogService;
            this.localFileService = localFileService;
            this.settingsService = settingsService;
        }
        #endregion

        #region METHODS
        protected string MikroDb => "MikroDB_V16_" + settingsService.GetValueOrDefault("selectedDB", null);

        /// <summary>Reads the user parameters the sync wrote for the selected database.</summary>
        protected async Task GetLoadParams()
        {
            var prm = await localFileService.ReadFileAsString(MikroDb, "param");
            if (!string.IsNullOrEmpty(prm))
                Myparams = JsonConvert.DeserializeObject<MobilParams>(prm);
        }

        /// <summary>The signed-in user that the login stored, or null.</summary>
        protected async Task<MobilKullanicilarBase> GetMobilUser()
        {
            var mobiluser = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
            return string.IsNullOrWhiteSpace(mobiluser) ? null : JsonConvert.DeserializeObject<MobilKullanicilarBase>(mobiluser);
        }

        /// <summary>The stored translation of T, a new T when the list lacks it, or current when no list is stored.</summary>
        /// <summary>
        /// The save command of the purchase and payment documents: the first check that holds shows its
        /// message (caption, title, button text), else kaydetGonder stores and sends the document (null:
        /// not stored, false: stored but not sent, shown as a success with the error caption added).
        /// </summary>
        protected async Task KaydetGonder(Func<Task<bool?>> kaydetGonder, string[] msgBasarili, string[] msgBasarisiz, string[] msgHata, params (bool Hata, string[] Mesaj)[] kontroller)
        {
            foreach (var kontrol in kontroller)
            {
                if (kontrol.Hata)
                {
                    await dialogService.ShowAlertAsync(kontrol.Mesaj[0], kontrol.Mesaj[1], kontrol.Mesaj[2]);
                    return;
                }
            }
            try
            {
                IsBusy = true;
                IsEnable = false;
                var gonderildi = await kaydetGonder();
                IsBusy = false;
                if (gonderildi == null)
                {
                    await dialogService.ShowAlertAsync(msgBasarisiz[0], msgBasarisiz[1], msgBasarisiz[2]);
                    return;
                }
                await dialogService.ShowAlertAsync(msgBasarili[0] + (gonderildi.Value ? "" : " (" + msgHata[0] + ")"), msgBasarili[1], msgBasarili[2]);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            catch (Exception ex)
            {
                await dialogService.ShowAlertAsync(msgHata[0] + " " + ex.Message, msgHata[1], msgHata[2]);
            }
            finally { IsBusy = false; IsEnable = true; }
        }

        /// <summary>
        /// The delete command of the purchase and payment documents: not when never stored or already
        /// sent; with msgEminmisin (caption, close, yes, no) only after the user's yes.
        /// </summary>
        protected async Task EvrakSilOnayli(int id, bool gonderildi, string[] msgBulunamadi, string[] msgGonderildi, string[] msgEminmisin, string[] msgSilindi, string[] msgSilinemedi, Func<Task<bool>> silAsync)
        {
            if (id <= 0)
            {
                await dialogService.ShowAlertAsync(msgBulunamadi[0], msgBulunamadi[1], msgBulunamadi[2]);
                return;
            }
            if (gonderildi)
            {
                await dialogService.ShowAlertAsync(msgGonderildi[0], msgGonderildi[1], msgGonderildi[2]);
                return;
            }
            if (msgEminmisin != null && await dialogService.ShowOptionsAlertAsync(msgEminmisin[0], msgEminmisin[1], msgEminmisin[2], msgEminmisin[3]) != msgEminmisin[2])
                return;
            if (await silAsync())
            {
                await dialogService.ShowAlertAsync(msgSilindi[0], msgSilindi[1], msgSilindi[2]);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await dialogService.ShowAlertAsync(msgSilinemedi[0], msgSilinemedi[1], msgSilinemedi[2]);
        }

        protected T LoadLanguage<T>(T current) where T : new()
        {
            if (!settingsService.Contains("language"))
                return current;
            var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
            var page = langList?.FirstOrDefault(i => i.MobilLangPage == typeof(T).Name);
            return page == null ? new T() : JsonConvert.DeserializeObject<T>(page.MobilLangDetail);
        }
        #endregion
    }
}
