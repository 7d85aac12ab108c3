/*
 * Runs a warehouse stock count. The user picks a warehouse, then scans or searches stock through
 * the base class and enters quantities in a popup, building a list of count lines under one
 * header. A barcode that is found comes back through BarkodBulundu, which prepares a new line with
 * the next line number and opens DepoSymStkEklePopup. Tapping an existing line offers delete or
 * edit. Saving writes the warehouse number and the lines as JSON into the header and adds it to
 * the local store. Sending also checks that the server can be reached, saves, posts the header to
 * the remote count service and, on success, marks it sent. A stored count can be loaded back by
 * its number, and deleted while unsent.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Evrak
{
    /// <summary>
    /// View model of the warehouse count screen. DepoSayimOzet is the count header; its lines
    /// (DepoSayimHarekets) are kept as JSON in SayimHareketDetay. A count marked MikroyaGonderildi
    /// is no longer edited, saved or deleted here. On tab 2 (the preview) DepoSymStkEklePopup replaces a
    /// matching line instead of adding to it.
    /// </summary>
    public class DepoSayimPageViewModel : StokEvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Used only by the send command, to check that the service host can be reached.
        /// </summary>
        private IConnectivityService _connectivityService;
        /// <summary>
        /// Local store of count headers, used to number, save, update, load and delete counts.
        /// </summary>
        private IDataStoreAsync<DepoSayimSonuclari> _sayimservices;
        /// <summary>
        /// Remote service that receives the finished count.
        /// </summary>
        private IMikro_XVI_SayimSonuclariServices _sayimSonuclariServices;

        private DepoSayimSonuclari _depoSayimOzet;
        private IList<DepoSayimHareket> _depoSayimHarekets;
        private DepoSayimHareket _singleDepoSayimHareket;
        /// <summary>
        /// Warehouses shown in the picker, sorted by number in InitializeAsync; SelectedIndexDepo
        /// indexes into this list.
        /// </summary>
        private IList<Depolar> _myDepolar;
        private DepoSayimPageLanguage langView;
        private DepoSayimPageViewModelLanguage langModel;
        #endregion

        #region PROPERTIES
        public DepoSayimSonuclari DepoSayimOzet
        {
            get
            {
                // A new header is dated today.
                if (_depoSayimOzet == null) _depoSayimOzet = new DepoSayimSonuclari { SayimTarihi = DateTime.Today };
                return _depoSayimOzet;
            }
            set
            {
                _depoSayimOzet = value;
                RaisePropertyChanged(() => DepoSayimOzet);
            }
        }
        public IList<DepoSayimHareket> DepoSayimHarekets
        {
            get
            {
                // An ObservableCollection, so the lines the popups add and the tap handler removes
                // show in the list at once.
                if (_depoSayimHarekets == null) _depoSayimHarekets = new ObservableCollection<DepoSayimHareket>();
                return _depoSayimHarekets;
            }
            set
            {
                _depoSayimHarekets = value;
                RaisePropertyChanged(() => DepoSayimHarekets);
            }
        }
        public DepoSayimHareket SingleDepoSayimHareket
        {
            get
            {
                // The line the quantity popup edits: either a new line from BarkodBulundu or an
                // existing line picked from the list.
                if (_singleDepoSayimHareket == null) _singleDepoSayimHareket = new DepoSayimHareket();
                return _singleDepoSayimHareket;
            }
            set
            {
                _singleDepoSayimHareket = value;
                RaisePropertyChanged(() => SingleDepoSayimHareket);
            }
        }
        public IList<Depolar> MyDepolar
        {
            get
            {
                if (_myDepolar == null) _myDepolar = new ObservableCollection<Depolar>();
                return _myDepolar;
            }
            set
            {
                _myDepolar = value;
                RaisePropertyChanged(() => MyDepolar);
            }
        }
        public DepoSayimPageLanguage LangView
        {
            get
            {
                if (langView == null) langView = new DepoSayimPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public DepoSayimPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null) langModel = new DepoSayimPageViewModelLanguage();
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        #endregion

        #region COMMAND
        /// <summary>
        /// Loads the stored count with the number in DepoSayimOzet.SayimEvrakNo; a number with no
        /// stored count keeps the screen as it is.
        /// </summary>
        public ICommand BtnEvrakGetirCommand => new Command(async () =>
        {
            // The number typed into the header is read into a local first, because the header
            // object is replaced further down.
            var evrakNo = DepoSayimOzet.SayimEvrakNo;
            // Looks up the stored count whose number matches.
            var res = await _sayimservices.GetItemAsync(i => i.SayimEvrakNo == evrakNo);
            if (res == null)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitliEvrakYokCaption, LangModel.MsgKayitEvrakYokTitle, LangModel.MsgKayitliEvrakYokBtnMsg);
                return;
            }
            // A count stored without lines is read as an empty list. The lines are set before the
            // header, and the totals are rebuilt at the end.
            DepoSayimHarekets = JsonConvert.DeserializeObject<ObservableCollection<DepoSayimHareket>>(res.SayimHareketDetay ?? "[]");
            DepoSayimOzet = res;
            // If the stored warehouse number is not in MyDepolar, an empty Depolar is used instead
            // of null, so later reads of SelectedDepo.DepoGuid do not throw.
            SelectedDepo = MyDepolar.FirstOrDefault(i => i.DepoNo == res.SayimDepoNo) ?? new Depolar();
            SelectedIndexDepo = MyDepolar.IndexOf(SelectedDepo);
            // Rebuilds the count and quantity, and locks the header controls if the loaded count
            // has lines.
            Toplamlar();
        });

        public ICommand MenuSaveCommand => new Command(async () =>
        {
            // Saving needs an unsent count, at least one line and a chosen warehouse. If any of
            // these is missing, the same failed-save message as a store failure is shown.
            if (DepoSayimOzet.MikroyaGonderildi || DepoSayimHarekets.Count == 0 || SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                return;
            }
            // On a successful save the screen closes and the app goes back to the main menu page.
            if (await Kaydet())
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
        });

        public ICommand MenuDeleteCommand => new Command(async () =>
        {
            // SayimId 0 means the count was never stored. An unstored count and a sent count both
            // get the no-record message.
            if (DepoSayimOzet.SayimId == 0 || DepoSayimOzet.MikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitliEvrakYokCaption, LangModel.MsgKayitEvrakYokTitle, LangModel.MsgKayitliEvrakYokBtnMsg);
                return;
            }
            // The delete goes ahead only if the user presses the yes button of the confirmation.
            if (!await Application.Current.MainPage.DisplayAlert(LangModel.MsgEvrakSilmekEminmisinizTitle, LangModel.MsgEvrakSilmekEminmisinizCaption, LangModel.MsgEvrakSilmekEminmisinizEvet, LangModel.MsgEvrakSilmekEminmisinizHayir))
                return;
            if (await _sayimservices.DeleteItemAsync(DepoSayimOzet))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });

        /// <summary>
        /// Saves the count locally, sends it to the web service and marks it sent.
        /// </summary>
        public ICommand BtnVeriGonderCommand => new Command(async () =>
        {
            // Sending has the same three requirements as saving, but shows the
            // transfer-not-completed message.
            if (DepoSayimOzet.MikroyaGonderildi || DepoSayimHarekets.Count == 0 || SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.LoadingAktarimTamamlanmadiMessage, LangModel.LoadingAktarimTamamlanmadiTitle, LangModel.LoadingAktarimTamamlanmadiBtn);
                return;
            }
            try
            {
                // The busy state is cleared in the finally block, so it is also reset after the
                // early return for no connection and after an exception.
                IsBusy = true;
                IsEnable = false;
                // The service host must answer on its port within 1000 ms, and the device must
                // report a connection; if either fails, nothing is saved or sent.
                if (!(await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected))
                {
                    await dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                    return;
                }
                // The count is stored locally before the post, so the header sent out carries the
                // current warehouse number and lines JSON.
                await Kaydet();
                var user = await GetMobilUser();
                // The post carries the user's company database name, login and e-mail along with
                // the header.
                var res = await _sayimSonuclariServices.PostMikroSayimSonuclariSaveAsync(PriorityType.Normal, user.KullaniciFirma.FirmaSqlAdi,
                    MikroDb, user.KullaniciFirma.FirmaSqlKullaniciAdi,
                    user.KullaniciFirma.FirmaSqlSifre, user.KullaniciEposta, DepoSayimOzet);
                // Only a successful result marks the header sent and writes that flag back to the
                // local store. On failure the header stays unsent, and the message shows the
                // exception's text, or the result's own message when there is no exception.
                if (res.Result)
                {
                    DepoSayimOzet.MikroyaGonderildi = true;
                    await _sayimservices.UpdateItemAsync(DepoSayimOzet);
                    await dialogService.ShowAlertAsync(LangModel.LoadingAktarimTamamlandiMessage, LangModel.LoadingAktarimTamamlandiTitle, LangModel.LoadingAktarimTamamlandiBtn);
                }
                else
                    await dialogService.ShowAlertAsync(LangModel.LoadingAktarimTamamlanmadiMessage + " " + (res.MyException?.Message ?? res.Message), LangModel.LoadingAktarimTamamlanmadiTitle, LangModel.LoadingAktarimTamamlanmadiBtn);
            }
            catch (Exception ex)
            {
                // Any exception while saving or posting is shown with its message, and the busy
                // state is still cleared.
                await dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally { IsBusy = false; IsEnable = true; }
        });

        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as DepoSayimHareket;
            // Lines of a sent count cannot be changed, so the tap is ignored.
            if (res == null || DepoSayimOzet.MikroyaGonderildi) return;
            // The chosen button text is compared with the same localized strings; any other answer
            // does nothing.
            var result = await Application.Current.MainPage.DisplayActionSheet(res.SayimStokIsmi + " " + LangModel.OnizlemeLstSeciliSatirMeesage, "", LangModel.OnizlemeLstSeciliSatirKapat, LangModel.OnizlemeLstSeciliSatirDuzenle, LangModel.OnizlemeLstSeciliSatirSil);
            if (result == LangModel.OnizlemeLstSeciliSatirSil)
            {
                // The totals are recomputed right after the removal, and removing the last line
                // unlocks the header controls.
                DepoSayimHarekets.Remove(res);
                Toplamlar();
            }
            else if (result == LangModel.OnizlemeLstSeciliSatirDuzenle)
            {
                // The popup edits this same object, which is still in DepoSayimHarekets, so the
                // change shows in the list without re-adding it.
                SingleDepoSayimHareket = res;
                // The stock record is reloaded by its code so the popup has the stock details of
                // the line being edited.
                SingleStok = await stkServices.GetItemAsync(i => i.StokKodu == res.SayimStokKodu);
                await NavigationService.NavigateToPopupAsync<DepoSymStkEklePopupPageViewModel>(this);
            }
        });
        #endregion

        #region CONSTRUCTION
        public DepoSayimPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IConnectivityService connectivityService, IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices,
            IDataStoreAsync<StokBarkodTanimlari> barkodservices, IDataStoreAsync<StokAnaGruplari> anagrupservices,
            IDataStoreAsync<StokAltGruplari> altgrupservices, IDataStoreAsync<StokMarkalar> markaservices,
            IDataStoreAsync<StokReyonTanimlari> reyonservice, IDataStoreAsync<DepoSayimSonuclari> sayimservices,
            IMikro_XVI_SayimSonuclariServices sayimSonuclariServices)
            : base(dialogService, localFileService, settingsService, deposervices, stkServices, barkodservices, anagrupservices, altgrupservices, markaservices, reyonservice)
        {
            _connectivityService = connectivityService;
            _sayimservices = sayimservices;
            _sayimSonuclariServices = sayimSonuclariServices;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // Searching starts in stock code and name mode.
            SetArama(StokAramaTipi.StokKodIsim);
        }

        public override async Task InitializeAsync(object navigationData)
        {
            await GetLoadParams();
            // A null warehouse list is treated as empty.
            var depolar = await deposervices.GetItemsAsync(null) ?? new List<Depolar>();
            MyDepolar = depolar.OrderBy(i => i.DepoNo).ToObservableCollection();
            // -1 leaves no warehouse selected, so the user has to pick one before counting.
            SelectedIndexDepo = -1;
            // The next count number is the highest stored one plus one; for example, a highest
            // number of 12 gives 13.
            DepoSayimOzet.SayimEvrakNo = await _sayimservices.GetMax("Select Max(SayimEvrakNo) from DepoSayimSonuclari") + 1;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Recomputes the line count and the total, and locks the warehouse once lines exist.
        /// </summary>
        public void Toplamlar()
        {
            // Quantity is the sum of SayimMiktar1 over all lines; for example, lines of 4 and 6
            // give 10.
            SatirSayisi = DepoSayimHarekets.Count;
            ToplamMiktar = DepoSayimHarekets.Sum(i => i.SayimMiktar1);
            // The warehouse and the other header controls are locked while any line exists.
            ControlIsEnabled = DepoSayimHarekets.Count == 0;
        }

        /// <summary>
        /// Copies the selected warehouse number and the lines as JSON into the header, then adds
        /// the header to the local store and returns that call's result.
        /// </summary>
        async Task<bool> Kaydet()
        {
            DepoSayimOzet.SayimDepoNo = SelectedDepo.DepoNo;
            DepoSayimOzet.SayimHareketDetay = JsonConvert.SerializeObject(DepoSayimHarekets);
            return await _sayimservices.AddItemAsync(DepoSayimOzet);
        }

        protected override async Task<bool> BaslikKontrol()
        {
            // Counting and the preview need the counted warehouse.
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgDepoSecimTitle, LangModel.MsgDepoSecimBtnMsg);
                return false;
            }
            return true;
        }

        protected override string AramaCaption(StokAramaTipi tip)
        {
            // Captions are passed in the order AramaCaptionSec takes them: code and name, main
            // group, subgroup, brand, shelf and barcode.
            return AramaCaptionSec(tip, LangModel.StokKodIsmineGoreAra, LangModel.AnaGrupKodIsmineGoreAra, LangModel.AltgrupKodIsmineGoreAra,
                LangModel.MarkaKodunaGoreAra, LangModel.ReyonKodunaGoreAra, LangModel.BarkodKodunaGoreAra);
        }

        protected override string ScanTitle => LangModel.MsgScanTitle;

        /// <summary>
        /// The exception text is appended to the caption so the user sees what failed.
        /// </summary>
        protected override Task HataGoster(Exception ex) => dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);

        protected override Task BarkodBulunamadi() => dialogService.ShowAlertAsync(LangModel.MsgScanUrunBulunamadiCaption, LangModel.MsgScanUrunBulunamadiTitle, LangModel.MsgScanUrunBulunamadiBtnMsg);

        /// <summary>
        /// The stock list popup gets this view model, so the stock picked there comes back to this
        /// count.
        /// </summary>
        protected override Task StokListPopupAc()
        {
            return NavigationService.NavigateToPopupAsync<DepoSymStkLstPopupPageViewModel>(this);
        }

        protected override void DepoSecildi(Depolar depo)
        {
            // Keeps the header's warehouse number in step with the picker.
            DepoSayimOzet.SayimDepoNo = depo.DepoNo;
        }

        /// <summary>
        /// Opens the quantity popup for a new line of the barcode's stock.
        /// </summary>
        protected override async Task BarkodBulundu(StokBarkodTanimlari res, Stoklar stok)
        {
            SingleStok = stok;
            SingleDepoSayimHareket = new DepoSayimHareket
            {
                SayimSatirNo = DepoSayimHarekets.Count == 0 ? 0 : DepoSayimHarekets.Max(i => i.SayimSatirNo) + 1,
                SayimStokKodu = stok.StokKodu,
                SayimStokIsmi = stok.StokIsmi,
                SayimStokUzunIsmi = stok.StokKodu + " " + stok.StokIsmi,
                SayimStokReyonKodu = stok.StokReyonKodu,
                SayimStokReyonIsmi = stok.StokReyonIsmi,
                SayimStokReyonUzunIsmi = stok.StokReyonKodu + " " + stok.StokReyonIsmi,
                SayimBirimPntr = 1,
                SayimBrimAdi = stok.StokBirim1Ad,
                SayimBarkodKodu = res.Barkod,
                SayimPartiKodu = res.BarkodPartiKodu ?? "",
                SayimLotNo = res.BarkodPartLotNo ?? 0
            };
            // The popup receives this view model and works on SingleDepoSayimHareket and
            // SingleStok.
            await NavigationService.NavigateToPopupAsync<DepoSymStkEklePopupPageViewModel>(this);
        }
        #endregion
    }
}
