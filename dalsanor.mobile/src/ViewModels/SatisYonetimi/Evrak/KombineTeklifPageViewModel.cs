/*
 * Builds a combined quote on the phone. The header holds the customer, dates, type, series, number
 * and totals, and the list holds the editable stock lines. Popups that share this view model add
 * and edit lines or load a stored quote, then call AltToplamHesapla. Tapping a line offers delete
 * or edit, but not once the quote is marked sent. Saving hands the base class's EvrakKaydet the
 * steps it needs: rebuild the totals and write the lines as JSON into the header, post the header
 * to the remote quote service, mark it sent, and add it to the local store. A new quote's number
 * is the highest stored number for its series and type plus one, and it is fetched again when
 * either of these changes.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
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

namespace dalsanor.mobile.ViewModels.SatisYonetimi.Evrak
{
    /// <summary>
    /// View model of the combined quote. MyTeklifOzet is the header and MyTeklifDetay its lines;
    /// the lines are kept as JSON in TeklifStokDetay when the quote is stored. A quote marked
    /// TeklifMikroyaGonderildi can no longer be changed here.
    /// </summary>
    public class KombineTeklifPageViewModel : EvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Local store of quote headers: it supplies the next free number and stores and deletes
        /// the quote.
        /// </summary>
        private readonly IDataStoreTeklifAsync<TeklifOzet> _teklifozetservices;
        /// <summary>
        /// Remote service that the send step posts the finished header to.
        /// </summary>
        private readonly IMikro_XVI_KombineTeklifServices _teklifservices;
        private TeklifOzet _myTeklifOzet;
        private IList<TeklifStokDetaylari> _myTeklifDetay;
        private TeklifStokDetaylari _singleTeklifStokDetay;
        private KombineTeklifPageLanguage _langView;
        private KombineTeklifPageViewModelLanguage _langModel;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Replacing the header also raises TeklifTipiSelectedIndex, because the picker reads its
        /// index from the new header's TeklifCinsi.
        /// </summary>
        public TeklifOzet MyTeklifOzet { get { return _myTeklifOzet ?? (_myTeklifOzet = new TeklifOzet()); } set { _myTeklifOzet = value; RaisePropertyChanged(() => MyTeklifOzet); RaisePropertyChanged(() => TeklifTipiSelectedIndex); } }
        /// <summary>
        /// Created lazily as an ObservableCollection, so a removal made by the tap handler shows in
        /// the list at once.
        /// </summary>
        public IList<TeklifStokDetaylari> MyTeklifDetay { get { return _myTeklifDetay ?? (_myTeklifDetay = new ObservableCollection<TeklifStokDetaylari>()); } set { _myTeklifDetay = value; RaisePropertyChanged(() => MyTeklifDetay); } }
        /// <summary>The line the stock add popup edits.</summary>
        public TeklifStokDetaylari SingleTeklifStokDetay { get { return _singleTeklifStokDetay ?? (_singleTeklifStokDetay = new TeklifStokDetaylari()); } set { _singleTeklifStokDetay = value; RaisePropertyChanged(() => SingleTeklifStokDetay); } }
        public KombineTeklifPageLanguage LangView { get { return _langView ?? (_langView = new KombineTeklifPageLanguage()); } set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public KombineTeklifPageViewModelLanguage LangModel { get { return _langModel ?? (_langModel = new KombineTeklifPageViewModelLanguage()); } set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        /// <summary>0 given quote, 1 received quote (TeklifCinsi).</summary>
        public IList<string> TeklifTipleri => new List<string> { LangView.VerilenTeklifFisi, LangView.AlinanTeklifFisi };
        /// <summary>
        /// Picker index and TeklifCinsi are the same value, so the picker order in TeklifTipleri
        /// must match the stored type codes.
        /// </summary>
        public int TeklifTipiSelectedIndex
        {
            get { return MyTeklifOzet.TeklifCinsi; }
            set
            {
                // A picker with no selection reports -1. That value and an unchanged one are
                // ignored, so the number is not fetched again for nothing.
                if (value < 0 || value == MyTeklifOzet.TeklifCinsi)
                    return;
                // TeklifCinsi is stored as a byte; the two picker entries give 0 or 1.
                MyTeklifOzet.TeklifCinsi = (byte)value;
                RaisePropertyChanged(() => TeklifTipiSelectedIndex);
                // Numbers run per series and per type, so a type change needs a new number. A
                // setter cannot await, so the lookup is queued on the main thread.
                Device.BeginInvokeOnMainThread(async () => await YeniEvrakNo());
            }
        }
        #endregion

        #region COMMANDS
        /// <summary>A new series gets the next free number of that series.</summary>
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () => await YeniEvrakNo());
        /// <summary>
        /// The popup gets this view model, so the quote picked there can be loaded straight into
        /// MyTeklifOzet and MyTeklifDetay.
        /// </summary>
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprTeklifListPopupPageViewModel>(this));
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                return new Command(async o =>
                {
                    // The tap arrives as Syncfusion ItemTappedEventArgs. Any other argument, or a
                    // row of another type, gives null and the tap is ignored.
                    var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as TeklifStokDetaylari;
                    if (res == null)
                        return;
                    if (MyTeklifOzet.TeklifMikroyaGonderildi)
                    {
                        await dialogService.ShowAlertAsync(LangModel.MsgTeklifMikroyaGonderildiCaption, LangModel.MsgTeklifMikroyaGonderildiTitle, LangModel.MsgTeklifMikroyaGonderildiBtnMsg);
                        return;
                    }
                    // The action sheet returns the text of the button pressed, so the result is
                    // matched against the same localized strings. Closing returns the close text,
                    // which matches neither branch and changes nothing.
                    var result = await Application.Current.MainPage.DisplayActionSheet(res.TekStokIsmi + " " + LangModel.TeklifLstSeciliSatirMessage, LangModel.TeklifLstSeciliSatirKapat, null, LangModel.TeklifLstSeciliSatirDuzenle, LangModel.TeklifLstSeciliSatirSil);
                    if (result == LangModel.TeklifLstSeciliSatirSil)
                    {
                        // The totals are rebuilt at once, so the header never shows a removed
                        // line.
                        MyTeklifDetay.Remove(res);
                        AltToplamHesapla();
                    }
                    else if (result == LangModel.TeklifLstSeciliSatirDuzenle)
                    {
                        // The popup edits this same object, which sits in MyTeklifDetay.
                        SingleTeklifStokDetay = res;
                        await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
                    }
                });
            }
        }
        public ICommand MenuSaveCommand => new Command(async () => await Kaydet(false));
        /// <summary>Stores the quote and sends it to the company's service, marking it sent.</summary>
        public ICommand MenuGonderCommand => new Command(async () => await Kaydet(true));
        /// <summary>
        /// Message sets go to EvrakSil as caption, title and button triples, in the order it takes
        /// them. The third set is null here. The last argument is the local delete of the current
        /// header.
        /// </summary>
        public ICommand MenuDeleteCommand => new Command(async () => await EvrakSil(MyTeklifOzet.TeklifMikroyaGonderildi, MyTeklifOzet.Id,
            new[] { LangModel.MsgTeklifMikroyaGonderildiCaption, LangModel.MsgTeklifMikroyaGonderildiTitle, LangModel.MsgTeklifMikroyaGonderildiBtnMsg },
            new[] { LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg },
            null,
            new[] { LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg },
            new[] { LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg },
            () => _teklifozetservices.DeleteItemAsync(MyTeklifOzet)));
        #endregion

        #region CONSTRUCTION
        public KombineTeklifPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<Stoklar> stkServices, IDataStoreTeklifAsync<TeklifOzet> teklifozetservices,
            IMikro_XVI_KombineTeklifServices teklifservices) : base(dialogService, localFileService, settingsService, deposervices, stkServices)
        {
            _teklifozetservices = teklifozetservices;
            _teklifservices = teklifservices;
            // The language texts must be loaded before TxtAramaCaption reads its default caption
            // from them.
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            TxtAramaCaption = LangModel.StokKodIsmineGoreAra;
            // A new quote is dated today and stays valid for 30 days; for example, a quote made on
            // 1 March is valid until 31 March.
            MyTeklifOzet.TeklifTarih = DateTime.Today;
            MyTeklifOzet.TeklifBaslangicTarihi = DateTime.Today;
            MyTeklifOzet.TeklifGecerlilikTarihi = DateTime.Today.AddDays(30);
            // The series starts empty. When the user completes one, TxtEvrakSeriComplateCommand
            // fetches the number for it.
            MyTeklifOzet.TeklifEvrakSeri = "";
            // A constructor cannot await, so loading the parameters and fetching the first number
            // are queued on the main thread. GetLoadParams finishes before the number is fetched.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                await YeniEvrakNo();
            });
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Rebuilds the header totals from the lines. The popups call it after they change the
        /// lines or load a stored quote.
        /// </summary>
        public void AltToplamHesapla()
        {
            // Each total is a plain sum over the lines. For example, two lines of 3 and 2 units
            // with amounts 100 and 50 give a count of 2, a quantity of 5 and a subtotal of 150.
            MyTeklifOzet.TeklifSatirSayisi = MyTeklifDetay.Count;
            MyTeklifOzet.TeklifToplamMiktar = MyTeklifDetay.Sum(i => i.TekMiktar);
            MyTeklifOzet.TeklifAraToplam = MyTeklifDetay.Sum(i => i.TekTutar);
            // Each line adds all six of its discount amounts to the total discount.
            MyTeklifOzet.TeklifToplamIskonto = MyTeklifDetay.Sum(i => i.TekIskonto1Tutar + i.TekIskonto2Tutar + i.TekIskonto3Tutar + i.TekIskonto4Tutar + i.TekIskonto5Tutar + i.TekIskonto6Tutar);
            MyTeklifOzet.TeklifToplamVergi = MyTeklifDetay.Sum(i => i.TekStokKdvTutar);
            MyTeklifOzet.TeklifYekun = MyTeklifDetay.Sum(i => i.TekYekunToplam);
            // Count and quantity are copied into the base-class values the page shows.
            SatirSayisi = MyTeklifDetay.Count;
            ToplamMiktar = MyTeklifOzet.TeklifToplamMiktar;
            // The header controls stay editable only while the quote has no lines. Removing the
            // last line unlocks them again.
            ControlIsEnabled = MyTeklifDetay.Count == 0;
        }

        private async Task YeniEvrakNo()
        {
            // A stored quote (Id above 0) keeps its number even when the series or type changes.
            if (MyTeklifOzet.Id > 0)
                return;
            // For example, if the highest stored number for this series and type is 41, the quote
            // gets 42.
            MyTeklifOzet.TeklifEvrakSira = await _teklifozetservices.GetMaxEvrak(MyTeklifOzet.TeklifEvrakSeri, MyTeklifOzet.TeklifCinsi) + 1;
        }

        /// <summary>
        /// gonder chooses between saving only and saving and sending. What runs in each case is
        /// decided inside EvrakKaydet.
        /// </summary>
        private Task Kaydet(bool gonder)
        {
            // EvrakKaydet gets the line count, the sent flag and message sets for an empty list,
            // an already sent quote, success, failure and an exception. The delegates after them
            // are: prepare the header, post it with the user's company database name, login and
            // e-mail, mark it sent, and add it to the local store.
            return EvrakKaydet(gonder, MyTeklifDetay.Count, MyTeklifOzet.TeklifMikroyaGonderildi,
                new[] { LangModel.MsgTeklifStokListBosCaption, LangModel.MsgTeklifStokListBosTitle, LangModel.MsgTeklifStokListBosBtnMsg },
                new[] { LangModel.MsgTeklifMikroyaGonderildiCaption, LangModel.MsgTeklifMikroyaGonderildiTitle, LangModel.MsgTeklifMikroyaGonderildiBtnMsg },
                new[] { LangModel.MsgTeklifKayitBasariliCaption, LangModel.MsgTeklifKayitBasariliTitle, LangModel.MsgTeklifKayitBasariliBtnMsg },
                new[] { LangModel.MsgTeklifKayitBasarisizCaption, LangModel.MsgTeklifKayitBasarisizTitle, LangModel.MsgTeklifKayitBasarisizBtnMsg },
                new[] { LangModel.MsgExceptionCaption, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg },
                () =>
                {
                    // Totals and JSON are built from the current list just before storing, so the
                    // stored header matches the lines on screen.
                    AltToplamHesapla();
                    MyTeklifOzet.TeklifStokDetay = JsonConvert.SerializeObject(MyTeklifDetay);
                },
                muser => _teklifservices.PostMikroVerilenTeklifSaveAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, MikroDb, muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, MyTeklifOzet),
                () => MyTeklifOzet.TeklifMikroyaGonderildi = true,
                async () => await _teklifozetservices.AddItemAsync(MyTeklifOzet));
        }

        /// <summary>
        /// The customer code and a positive number are both required. The first check that fails
        /// shows its message and returns false.
        /// </summary>
        protected override async Task<bool> BaslikKontrol()
        {
            if (string.IsNullOrWhiteSpace(MyTeklifOzet.TeklifCariKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgTeklifCariSecimCaption, LangModel.MsgTeklifCariSecimTitle, LangModel.MsgTeklifCariSecimBtnMsg);
                return false;
            }
            if (MyTeklifOzet.TeklifEvrakSira <= 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgTeklifEvrakSiraCaption, LangModel.MsgTeklifEvrakSiraTitle, LangModel.MsgTeklifEvrakSiraBtnMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps each search type to its localized caption. Any other type falls back to the code
        /// and name caption.
        /// </summary>
        protected override string AramaCaption(StokAramaTipi tip)
        {
            switch (tip)
            {
                case StokAramaTipi.StokAnaGrupKodIsim: return LangModel.AnaGrupKodIsmineGoreAra;
                case StokAramaTipi.StokAltGrupKodIsim: return LangModel.AltgrupKodIsmineGoreAra;
                case StokAramaTipi.StokMarkaKodIsim: return LangModel.MarkaKodunaGoreAra;
                case StokAramaTipi.StokReyonKodIsim: return LangModel.ReyonKodunaGoreAra;
                case StokAramaTipi.StokBarkod: return LangModel.BarkodKodunaGoreAra;
                default: return LangModel.StokKodIsmineGoreAra;
            }
        }

        /// <summary>A quote carries no warehouse; the stock list uses the user's default one.</summary>
        protected override void DepoSecildi(Depolar depo)
        {
        }

        /// <summary>
        /// A currency without a number is stored as 0.
        /// </summary>
        protected override void DovizSecildi(Dovizler doviz)
        {
            MyTeklifOzet.TeklifDovizCinsi = doviz.DovizNo ?? 0;
            MyTeklifOzet.TeklifDovizSembolu = doviz.DovizIsmi;
        }
        #endregion
    }
}
