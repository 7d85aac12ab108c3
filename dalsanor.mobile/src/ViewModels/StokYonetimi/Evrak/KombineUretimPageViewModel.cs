/*
 * Holds one production document: a header, a work order and the stock lines that are consumed or
 * produced. The user picks a work order and personnel through popups, and adds or edits lines
 * through a stock popup. Barcode scans reach this class through the base class hooks BarkodBulundu
 * and BarkodBulunamadi. Each popup is opened with this view model as its navigation data. On save,
 * the lines are turned into JSON inside the header and the header is stored locally. It is then
 * posted to the remote service, and the result is written back to the local copy. A new document's
 * number is the highest stored number in its series plus one.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Models.Common;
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
    /// View model of the production screen: a document (MyUretimHar) against a work order
    /// (MyIsEmri) whose stock lines (MyUretimStokDetay, kept as JSON in UretimStokDetay) are either
    /// consumed (UretimEvrakCinsi 0) or produced (1). Saved locally and sent to the web service.
    /// </summary>
    public class KombineUretimPageViewModel : StokEvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Used only by BarkodBulundu, to find the batch named by a scanned barcode.
        /// </summary>
        private IDataStoreAsync<PartiLot> _partiservices;
        private IDataStoreAsync<UretimHareketleri> _urtservices;
        private IMikro_XVI_UretimHarServices _uretimHarServices;

        private UretimHareketleri _myUretimHar;
        private IList<UretimStokDetaylari> _myUretimStokDetay;
        private UretimStokDetaylari _singleUrtStkDetay;
        private PartiLot _singlePartiLot;
        private IsEmirleri _myIsEmri;
        private IList<string> _evrakTipleri;
        private KombineUretimPageLanguage langView;
        private KombineUretimPageViewModelLanguage langModel;
        #endregion

        #region PROPERTIES
        public UretimHareketleri MyUretimHar
        {
            get
            {
                // A fresh header has an empty series rather than null, so GetMaxEvrakNo filters on
                // "" for a new document.
                if (_myUretimHar == null) _myUretimHar = new UretimHareketleri { UretimEvrakTarihi = DateTime.Today, UretimEvrakSeri = "" };
                return _myUretimHar;
            }
            set
            {
                _myUretimHar = value;
                RaisePropertyChanged(() => MyUretimHar);
            }
        }
        public IList<UretimStokDetaylari> MyUretimStokDetay
        {
            get
            {
                // The default is an ObservableCollection, so a bound list sees the removals made
                // in ListViewSelectedItemCommand.
                if (_myUretimStokDetay == null) _myUretimStokDetay = new ObservableCollection<UretimStokDetaylari>();
                return _myUretimStokDetay;
            }
            set
            {
                _myUretimStokDetay = value;
                RaisePropertyChanged(() => MyUretimStokDetay);
            }
        }
        /// <summary>
        /// The line UrtHarStokEklePopup edits when IsBarkodImage is off.
        /// </summary>
        public UretimStokDetaylari SingleUrtStkDetay
        {
            get
            {
                if (_singleUrtStkDetay == null) _singleUrtStkDetay = new UretimStokDetaylari();
                return _singleUrtStkDetay;
            }
            set
            {
                _singleUrtStkDetay = value;
                RaisePropertyChanged(() => SingleUrtStkDetay);
            }
        }
        /// <summary>
        /// The batch of a scanned barcode; an empty PartiLot when the barcode has none.
        /// </summary>
        public PartiLot SinglePartiLot
        {
            get
            {
                if (_singlePartiLot == null) _singlePartiLot = new PartiLot();
                return _singlePartiLot;
            }
            set
            {
                _singlePartiLot = value;
                RaisePropertyChanged(() => SinglePartiLot);
            }
        }
        public IsEmirleri MyIsEmri
        {
            get
            {
                if (_myIsEmri == null) _myIsEmri = new IsEmirleri();
                return _myIsEmri;
            }
            set
            {
                _myIsEmri = value;
                RaisePropertyChanged(() => MyIsEmri);
            }
        }
        /// <summary>
        /// The document kinds in UretimEvrakCinsi order: 0 material issue, 1 production entry.
        /// </summary>
        public IList<string> EvrakTipleri
        {
            // There is no lazy default; the constructor fills this list.
            get { return _evrakTipleri; }
            set
            {
                _evrakTipleri = value;
                RaisePropertyChanged(() => EvrakTipleri);
            }
        }
        public KombineUretimPageLanguage LangView
        {
            get
            {
                if (langView == null) langView = new KombineUretimPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public KombineUretimPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null) langModel = new KombineUretimPageViewModelLanguage();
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
        /// Opens the work order list, filtered by the typed work order code.
        /// </summary>
        public ICommand GoIsEmriCommand => new Command(async () =>
        {
            // The typed work order code becomes the search filter before the popup opens.
            AramaFiltre = MyUretimHar.UretimIsEmriKodu;
            await NavigationService.NavigateToPopupAsync<IsEmriListPopupPageViewModel>(this);
        });

        public ICommand GoPersonelKoduCommand => new Command(async () =>
        {
            // KayitSecimTurus is static, so setting it before navigation decides what every
            // KayitSecimPopupPageViewModel lists, not only the one opened here.
            KayitSecimPopupPageViewModel.KayitSecimTurus = KayitSecimTuruEnum.CariPersoneller;
            await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
        });

        /// <summary>
        /// Renumbers after the series is entered. For example, if series "A" has stored numbers 3
        /// and 7, the next number is 8; if the series has no documents, it is 1.
        /// </summary>
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () => MyUretimHar.UretimEvrakSira = await GetMaxEvrakNo() + 1);

        public ICommand BtnEvrakGetirCommand => new Command(async () =>
        {
            await NavigationService.NavigateToPopupAsync<RprUretimHarListPopupPageViewModel>(this);
        });

        /// <summary>
        /// Saves the document locally and sends it to the web service; a sent document is marked MikroyaGonderildi.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () =>
        {
            // A document that was already sent cannot be saved again.
            if (MyUretimHar.MikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (!await BaslikKontrol())
                return;
            if (MyUretimStokDetay.Count == 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgStokListBosCaption, LangModel.MsgStokListBosTitle, LangModel.MsgStokListBosBtnMsg);
                return;
            }
            try
            {
                IsBusy = true;
                IsEnable = false;
                // Lines are stored only as this JSON text in the header, so any line change must
                // happen before this point.
                MyUretimHar.UretimStokDetay = JsonConvert.SerializeObject(MyUretimStokDetay);
                // The total cost is the sum of the line amounts; lines of 12.5 and 7.5 give 20.
                MyUretimHar.UretimToplamMaliyet = MyUretimStokDetay.Sum(i => i.UrtHarTutar);
                // The local save comes before the post, so a failed post still leaves the document
                // on the device, holding its error text.
                if (!await _urtservices.AddItemAsync(MyUretimHar))
                {
                    await dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                    return;
                }
                var user = await GetMobilUser();
                // The connection values come from the current user's firm record.
                var res = await _uretimHarServices.PostMikroUretimHarSaveAsync(PriorityType.Normal, user.KullaniciFirma.FirmaSqlAdi,
                    MikroDb, user.KullaniciFirma.FirmaSqlKullaniciAdi,
                    user.KullaniciFirma.FirmaSqlSifre, user.KullaniciEposta, MyUretimHar);
                if (res.Result)
                {
                    // The sent flag is saved locally, which then blocks further saves, deletes and
                    // line edits.
                    MyUretimHar.MikroyaGonderildi = true;
                    await _urtservices.UpdateItemAsync(MyUretimHar);
                    await dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
                    await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                }
                else
                {
                    // An exception message is preferred; the result's own message is used only
                    // when there is no exception.
                    MyUretimHar.ExceptionErrorMessage = res.MyException?.Message ?? res.Message;
                    await _urtservices.UpdateItemAsync(MyUretimHar);
                    await dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption + " " + MyUretimHar.ExceptionErrorMessage, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                }
            }
            catch (Exception ex)
            {
                // Failures from the local store, the user lookup or the post land here. The
                // finally block clears the busy state on every path, including the early return
                // after a failed local save.
                await dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);
            }
            finally { IsBusy = false; IsEnable = true; }
        });

        public ICommand MenuDeleteCommand => new Command(async () =>
        {
            // UretimId 0 means the header was never stored locally, so there is nothing to delete.
            if (MyUretimHar.UretimId == 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitliOlmayanEvrakCaption, LangModel.MsgKayitliOlmayanEvrakTitle, LangModel.MsgKayitliOlmayanEvrakBtnMsg);
                return;
            }
            if (MyUretimHar.MikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (await _urtservices.DeleteItemAsync(MyUretimHar))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });

        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            // Only Syncfusion tap arguments carrying a production line get through. Any other
            // parameter, or a sent document, is ignored.
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as UretimStokDetaylari;
            if (res == null || MyUretimHar.MikroyaGonderildi) return;
            // The action sheet returns the text of the chosen button, which is then compared with
            // the language strings.
            var result = await Application.Current.MainPage.DisplayActionSheet(res.UrtHarStokIsmi + " " + LangModel.OnizlemeLstSeciliSatirMeesage, "", LangModel.OnizlemeLstSeciliSatirKapat, LangModel.OnizlemeLstSeciliSatirDuzenle, LangModel.OnizlemeLstSeciliSatirSil);
            if (result == LangModel.OnizlemeLstSeciliSatirSil)
            {
                MyUretimStokDetay.Remove(res);
                // ControlIsEnabled comes back on only when the last line is removed; BarkodBulundu
                // turns it off.
                ControlIsEnabled = MyUretimStokDetay.Count == 0;
            }
            else if (result == LangModel.OnizlemeLstSeciliSatirDuzenle)
            {
                // In barcode mode, the search type is reset to stock code/name before the tapped
                // line is handed to the popup.
                if (IsBarkodImage)
                    SetArama(StokAramaTipi.StokKodIsim);
                SingleUrtStkDetay = res;
                await NavigationService.NavigateToPopupAsync<UrtHarStokEklePopupPageViewModel>(this);
            }
        });
        #endregion

        #region CONSTRUCTION
        public KombineUretimPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<StokBarkodTanimlari> barkodservices, IDataStoreAsync<PartiLot> partiservices,
            IDataStoreAsync<StokAnaGruplari> anagrupservices, IDataStoreAsync<StokAltGruplari> altgrupservices,
            IDataStoreAsync<StokMarkalar> markaservices, IDataStoreAsync<StokReyonTanimlari> reyonservice,
            IDataStoreAsync<UretimHareketleri> urtservices, IMikro_XVI_UretimHarServices uretimHarServices)
            : base(dialogService, localFileService, settingsService, null, stkServices, barkodservices, anagrupservices, altgrupservices, markaservices, reyonservice)
        {
            _partiservices = partiservices;
            _urtservices = urtservices;
            _uretimHarServices = uretimHarServices;
            // The language objects must be loaded first, because EvrakTipleri takes its texts from
            // LangView.
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // The list order must match UretimEvrakCinsi: index 0 is material issue and index 1 is
            // production entry.
            EvrakTipleri = new List<string> { LangView.PickerEvrakTipiItemSevk, LangView.PickerEvrakTipiItemGiris };
            SetArama(StokAramaTipi.StokKodIsim);
        }

        public override async Task InitializeAsync(object navigationData)
        {
            await GetLoadParams();
            // The number is taken from the header's current series, which is "" on a new header,
            // so it starts from the highest number among documents with no series.
            MyUretimHar.UretimEvrakSira = await GetMaxEvrakNo() + 1;
        }
        #endregion

        #region METHODS
        protected override async Task<bool> BaslikKontrol()
        {
            // Both values are required: a typed work order code alone fails if no work order
            // record was selected into MyIsEmri.
            if (string.IsNullOrWhiteSpace(MyUretimHar.UretimIsEmriKodu) || string.IsNullOrWhiteSpace(MyIsEmri.IsEmriKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgIsEmriSecimCaption, LangModel.MsgIsEmriSecimTitle, LangModel.MsgIsEmriSecimBtnMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Highest document number stored in the header's series.
        /// </summary>
        async Task<int> GetMaxEvrakNo()
        {
            // A null series is searched as "", the same value a fresh header starts with.
            var seri = MyUretimHar.UretimEvrakSeri ?? "";
            // A null result from the repository counts as an empty list. DefaultIfEmpty(0) makes
            // Max return 0 instead of throwing when there are no documents.
            var list = await _urtservices.GetItemsAsync(i => i.UretimEvrakSeri == seri) ?? new List<UretimHareketleri>();
            return list.Select(i => i.UretimEvrakSira).DefaultIfEmpty(0).Max();
        }

        protected override string AramaCaption(StokAramaTipi tip)
        {
            return AramaCaptionSec(tip, LangModel.StokKodIsmineGoreAra, LangModel.AnaGrupKodIsmineGoreAra, LangModel.AltgrupKodIsmineGoreAra,
                LangModel.MarkaKodunaGoreAra, LangModel.ReyonKodunaGoreAra, LangModel.BarkodKodunaGoreAra);
        }

        protected override string ScanTitle => LangModel.MsgScanTitle;

        protected override Task HataGoster(Exception ex) => dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);

        protected override Task BarkodBulunamadi() => dialogService.ShowAlertAsync(LangModel.MsgScanUrunBulunamadiCaption, LangModel.MsgScanUrunBulunamadiTitle, LangModel.MsgScanUrunBulunamadiBtnMsg);

        /// <summary>
        /// Opens the line popup in barcode mode for the barcode's stock (and batch).
        /// </summary>
        protected override async Task BarkodBulundu(StokBarkodTanimlari res, Stoklar stok)
        {
            SingleStok = stok;
            // A barcode without a batch code gives an empty PartiLot. Otherwise the batch must
            // match the barcode's batch code, lot number and stock code, and an empty PartiLot
            // stands in when nothing matches.
            SinglePartiLot = string.IsNullOrEmpty(res.BarkodPartiKodu) ? new PartiLot()
                : await _partiservices.GetItemAsync(i => i.PartiKodu == res.BarkodPartiKodu && i.PartiLotNo == res.BarkodPartLotNo && i.PartiStokKodu == res.BarkodStokKodu) ?? new PartiLot();
            AramaFiltre = string.Empty;
            await NavigationService.NavigateToPopupAsync<UrtHarStokEklePopupPageViewModel>(this);
            // The header controls are locked once a scanned line's popup has been opened.
            ControlIsEnabled = false;
        }
        #endregion
    }
}
