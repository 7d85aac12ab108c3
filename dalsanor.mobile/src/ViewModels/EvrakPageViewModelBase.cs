/*
 * The shared base of the sales document screens. It keeps the header state (customer, currency
 * list, warehouse, tab and stock search) and passes itself to every popup it opens, so the popups
 * read and write these properties. Each document supplies the abstract hooks. BaslikKontrol guards
 * tab changes, stock search and saving, and AramaCaption, DepoSecildi and DovizSecildi react to
 * search mode and picker changes. EvrakKaydet, EvrakSil, SthToplamHesapla and SthSatirSecildi are
 * fixed sequences that documents call with their own message arrays and delegates. GetDepolar
 * fills the warehouse list and can raise DepoSecildi before the user touches the picker.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels
{
    /// <summary>
    /// What the sales document screens (quote, order, delivery note, invoice) share: the header's
    /// customer, currency and warehouse, the stock search modes that open the stock list popup,
    /// and the popups for due date, payment plan and the KayitSecim codes. Each document keeps its
    /// own header, lines, texts and save, delete and send commands.
    /// </summary>
    public abstract class EvrakPageViewModelBase : MobilPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Warehouse store that GetDepolar reads to fill the picker.
        /// </summary>
        protected readonly IDataStoreAsync<Depolar> deposervices;
        /// <summary>
        /// Stock store. StokSatirDuzenle looks up a line's stock by code through it.
        /// </summary>
        protected readonly IDataStoreAsync<Stoklar> stkServices;

        /// <summary>
        /// Backing field of MyCariHesap. The getter creates an empty CariHesaplar on first read, so
        /// bindings and CariDovizListesi never see null.
        /// </summary>
        private CariHesaplar _myCariHesap;
        private IList<Dovizler> _myCariDovizList;
        /// <summary>
        /// -1 is the Picker convention for no selected item, so the currency picker starts empty.
        /// </summary>
        private int _caridovizSelectedIndex = -1;
        private IList<Depolar> _mikroSQLiteDepolar;
        private Depolar _selectedDepo;
        /// <summary>
        /// -1 leaves the warehouse picker empty until GetDepolar finds the default warehouse or the
        /// user picks one.
        /// </summary>
        private int _selectedIndexDepo = -1;
        private bool _controlIsEnabled = true;
        private int _tabSelectedIndex;
        private string _aramaFiltre;
        /// <summary>
        /// Default search mode before any IsStok… command runs.
        /// </summary>
        private StokAramaTipi _stokAramaTipi = StokAramaTipi.StokKodIsim;
        private string _txtAramaCaption;
        /// <summary>
        /// Stock the stock add popup opens on, set by StokSatirDuzenle.
        /// </summary>
        private Stoklar _singleStok;
        private int _satirSayisi;
        private double _toplamMiktar;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// CariDovizListesi builds the currency list from this customer's three currency fields.
        /// </summary>
        public CariHesaplar MyCariHesap { get { return _myCariHesap ?? (_myCariHesap = new CariHesaplar()); } set { _myCariHesap = value; RaisePropertyChanged(() => MyCariHesap); } }
        public IList<Dovizler> MyCariDovizList { get { return _myCariDovizList ?? (_myCariDovizList = new ObservableCollection<Dovizler>()); } set { _myCariDovizList = value; RaisePropertyChanged(() => MyCariDovizList); } }
        /// <summary>
        /// Virtual so a document can react when the currency index is set.
        /// </summary>
        public virtual int CaridovizSelectedIndex { get { return _caridovizSelectedIndex; } set { _caridovizSelectedIndex = value; RaisePropertyChanged(() => CaridovizSelectedIndex); } }
        public IList<Depolar> MikroSQLiteDepolar { get { return _mikroSQLiteDepolar ?? (_mikroSQLiteDepolar = new ObservableCollection<Depolar>()); } set { _mikroSQLiteDepolar = value; RaisePropertyChanged(() => MikroSQLiteDepolar); } }
        public Depolar SelectedDepo { get { return _selectedDepo ?? (_selectedDepo = new Depolar()); } set { _selectedDepo = value; RaisePropertyChanged(() => SelectedDepo); } }
        /// <summary>
        /// Virtual for the same reason as CaridovizSelectedIndex. PickerDepoSelectCommand and
        /// GetDepolar both set it.
        /// </summary>
        public virtual int SelectedIndexDepo { get { return _selectedIndexDepo; } set { _selectedIndexDepo = value; RaisePropertyChanged(() => SelectedIndexDepo); } }
        /// <summary>The header can be changed only while the document has no lines.</summary>
        public bool ControlIsEnabled { get { return _controlIsEnabled; } set { _controlIsEnabled = value; RaisePropertyChanged(() => ControlIsEnabled); } }
        /// <summary>
        /// 0 is the header tab. Both the tab command and StokAraCommand force it back to 0 when the
        /// header is incomplete.
        /// </summary>
        public int TabSelectedIndex { get { return _tabSelectedIndex; } set { _tabSelectedIndex = value; RaisePropertyChanged(() => TabSelectedIndex); } }
        /// <summary>Read by the stock list popup, which searches with it.</summary>
        public string AramaFiltre { get { return _aramaFiltre; } set { _aramaFiltre = value; RaisePropertyChanged(() => AramaFiltre); } }
        public StokAramaTipi StokAramaTipi { get { return _stokAramaTipi; } set { _stokAramaTipi = value; RaisePropertyChanged(() => StokAramaTipi); } }
        public string TxtAramaCaption { get { return _txtAramaCaption; } set { _txtAramaCaption = value; RaisePropertyChanged(() => TxtAramaCaption); } }
        /// <summary>
        /// Setting null clears the field, and the next read yields a new empty Stoklar.
        /// </summary>
        public Stoklar SingleStok { get { return _singleStok ?? (_singleStok = new Stoklar()); } set { _singleStok = value; RaisePropertyChanged(() => SingleStok); } }
        /// <summary>
        /// Line count for display. This class never writes it, so the documents keep it current.
        /// </summary>
        public int SatirSayisi { get { return _satirSayisi; } set { _satirSayisi = value; RaisePropertyChanged(() => SatirSayisi); } }
        /// <summary>
        /// Set by SthToplamHesapla from the summed line quantities.
        /// </summary>
        public double ToplamMiktar { get { return _toplamMiktar; } set { _toplamMiktar = value; RaisePropertyChanged(() => ToplamMiktar); } }
        #endregion

        #region COMMANDS
        /// <summary>
        /// The getter builds a new Command on every read.
        /// </summary>
        public ICommand TabViewSelectedChangeCommand
        {
            get
            {
                return new Command(async o =>
                {
                    // Only TabView selection arguments are handled. Any other parameter ends the
                    // command silently.
                    var e = o as Syncfusion.XForms.TabView.SelectionChangedEventArgs;
                    if (e == null)
                        return;
                    // The index is set first so the tab moves, then reset if the check fails. For
                    // example, moving to tab 2 without a customer sets 2, shows the alert from
                    // BaslikKontrol, then sets 0.
                    TabSelectedIndex = e.Index;
                    // Every tab after the header needs a complete header first.
                    if (e.Index > 0 && !await BaslikKontrol())
                        TabSelectedIndex = 0;
                });
            }
        }
        /// <summary>
        /// The six search mode commands differ only in the mode they pass to SetArama.
        /// </summary>
        public ICommand IsStokKodIsimCommand => new Command(() => SetArama(StokAramaTipi.StokKodIsim));
        public ICommand IsStokAnaGrupCommand => new Command(() => SetArama(StokAramaTipi.StokAnaGrupKodIsim));
        public ICommand IsStokAltGrupCommand => new Command(() => SetArama(StokAramaTipi.StokAltGrupKodIsim));
        public ICommand IsStokMarkaCommand => new Command(() => SetArama(StokAramaTipi.StokMarkaKodIsim));
        public ICommand IsStokReyonCommand => new Command(() => SetArama(StokAramaTipi.StokReyonKodIsim));
        public ICommand IsStokBarkodCommand => new Command(() => SetArama(StokAramaTipi.StokBarkod));
        /// <summary>Opens the stock list popup, which searches with AramaFiltre and StokAramaTipi.</summary>
        public ICommand StokAraCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The same header gate as the tab change. With an incomplete header the user
                    // is sent back to tab 0 and no popup opens.
                    if (!await BaslikKontrol())
                    {
                        TabSelectedIndex = 0;
                        return;
                    }
                    await StokListesiAc();
                });
            }
        }
        /// <summary>
        /// Each Go… command passes this view model as navigation data, so the popup writes its
        /// choice straight into these properties.
        /// </summary>
        public ICommand GoCariSecimCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<CariListPopupPageViewModel>(this));
        public ICommand GoVadeGunCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<VadeGunPopupPageViewModel>(this));
        public ICommand GoVadeTarihCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<VadeTarihPopupPageViewModel>(this));
        public ICommand GoOdemeListesiCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<OdemeListesiPopupPageViewModel>(this));
        /// <summary>The parameter names the kind of record to pick (a KayitSecimTuruEnum name).</summary>
        public ICommand GoKayitSecimCommand
        {
            get
            {
                return new Command(async o =>
                {
                    // The popup reads the kind of record from this static member.
                    KayitSecimPopupPageViewModel.KayitSecimTurus = (KayitSecimTuruEnum)Enum.Parse(typeof(KayitSecimTuruEnum), o.ToString());
                    await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
                });
            }
        }
        /// <summary>
        /// The command parameter is the Picker itself, not its selected item.
        /// </summary>
        public ICommand PickerDepoSelectCommand
        {
            get
            {
                return new Command(o =>
                {
                    var e = o as Picker;
                    // A negative index, as when the picker is cleared, is ignored.
                    if (e == null || e.SelectedIndex < 0)
                        return;
                    // If the item is not a Depolar, the field becomes null. DepoSecildi still gets
                    // a non-null value because it reads SelectedDepo through the lazy getter.
                    SelectedDepo = e.SelectedItem as Depolar;
                    SelectedIndexDepo = e.SelectedIndex;
                    DepoSecildi(SelectedDepo);
                });
            }
        }
        public ICommand PickerDovizSelectCommand
        {
            get
            {
                return new Command(o =>
                {
                    var e = o as Picker;
                    if (e == null || e.SelectedIndex < 0)
                        return;
                    CaridovizSelectedIndex = e.SelectedIndex;
                    // The item is cast with as, so DovizSecildi gets null for an item that is not
                    // a Dovizler.
                    DovizSecildi(e.SelectedItem as Dovizler);
                });
            }
        }
        #endregion

        #region CONSTRUCTION
        /// <summary>
        /// The two stores are kept for GetDepolar, StokSatirDuzenle and the derived documents.
        /// </summary>
        protected EvrakPageViewModelBase(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<Stoklar> stkServices)
            : base(dialogService, localFileService, settingsService)
        {
            this.deposervices = deposervices;
            this.stkServices = stkServices;
        }
        #endregion

        #region METHODS
        /// <summary>Shows the alert of the first missing header field and returns false, or returns true.</summary>
        protected abstract Task<bool> BaslikKontrol();
        /// <summary>
        /// Returns the search box caption shown for each search mode.
        /// </summary>
        protected abstract string AramaCaption(StokAramaTipi tip);
        /// <summary>
        /// Called after the warehouse changes, from the picker or from GetDepolar's default.
        /// </summary>
        protected abstract void DepoSecildi(Depolar depo);
        /// <summary>
        /// Called after the user picks a currency, with the picker's item.
        /// </summary>
        protected abstract void DovizSecildi(Dovizler doviz);

        /// <summary>The list StokAraCommand opens once the header is complete.</summary>
        protected virtual Task StokListesiAc()
        {
            // Virtual so a document can open another list. The popup gets this view model and
            // searches with its filter and mode.
            return NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
        }

        protected virtual void SetArama(StokAramaTipi tip)
        {
            // The filter is cleared so text typed for the previous mode is not searched in the new
            // one.
            StokAramaTipi = tip;
            TxtAramaCaption = AramaCaption(tip);
            AramaFiltre = string.Empty;
        }

        /// <summary>Fills the warehouse picker and selects the user's default warehouse.</summary>
        protected async Task GetDepolar()
        {
            // A null result becomes an empty list, so the sort below always has input.
            var ldepo = await deposervices.GetItemsAsync(null) ?? new List<Depolar>();
            // The list is sorted by DepoNo, so picker positions follow warehouse numbers, not
            // store order.
            MikroSQLiteDepolar = ldepo.OrderBy(i => i.DepoNo).ToList();
            // With no warehouse matching the user's default number, the selection is left as it
            // was (-1 on first load) and DepoSecildi is not called.
            var varsayilan = MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == Myparams.KullaniciParams.DepoNoVarsayilan);
            if (varsayilan != null)
            {
                SelectedDepo = varsayilan;
                // The index is taken in the sorted list. For example, warehouses 3, 1, 2 with
                // default 2 become 1, 2, 3, and the index is 1.
                SelectedIndexDepo = MikroSQLiteDepolar.IndexOf(varsayilan);
                DepoSecildi(varsayilan);
            }
        }

        /// <summary>
        /// The save (and with gonder, send) sequence the documents share. Each message is caption, title
        /// and button text; hazirla fills the totals and line JSON, gonderAsync posts the document,
        /// gonderildiIsaretle marks it sent and kaydetAsync stores it (null when storing failed).
        /// </summary>
        protected async Task EvrakKaydet(bool gonder, int satirSayisi, bool gonderildi, string[] msgListeBos, string[] msgGonderildi, string[] msgBasarili, string[] msgBasarisiz, string[] msgHata,
            Action hazirla, Func<MobilKullanicilarBase, Task<BaseResponse<bool>>> gonderAsync, Action gonderildiIsaretle, Func<Task<object>> kaydetAsync)
        {
            // The checks run in order: no lines, already sent, incomplete header. Each stops
            // before anything is stored.
            if (satirSayisi == 0)
            {
                await dialogService.ShowAlertAsync(msgListeBos[0], msgListeBos[1], msgListeBos[2]);
                return;
            }
            if (gonderildi)
            {
                await dialogService.ShowAlertAsync(msgGonderildi[0], msgGonderildi[1], msgGonderildi[2]);
                return;
            }
            if (!await BaslikKontrol())
                return;
            // Blocks the UI while saving. Both flags are cleared again in finally, so an exception
            // cannot leave the page locked.
            IsBusy = true;
            IsEnable = false;
            try
            {
                // Runs before sending and storing, so both carry the current totals and line JSON.
                hazirla();
                string hata = null;
                if (gonder)
                {
                    // Without a mobile user, res stays null and hata becomes "", not null. The
                    // save then ends in the failure message even though the document is stored.
                    var muser = await GetMobilUser();
                    var res = muser == null ? null : await gonderAsync(muser);
                    // All three must hold: a response, Result true and Data true. Anything else
                    // records the service message as the error.
                    if (res != null && res.Result && res.Data)
                        gonderildiIsaretle();
                    else
                        hata = res?.Message ?? "";
                }
                // The document is kept locally in both cases, sent or not.
                var kayit = await kaydetAsync();
                // Cleared before the alerts so the page is usable while the dialog is open.
                IsBusy = false;
                IsEnable = true;
                // Success needs a stored record and no send error. When gonder is false, hata
                // stays null, so only the store result decides.
                if (kayit != null && hata == null)
                {
                    await dialogService.ShowAlertAsync(msgBasarili[0], msgBasarili[1], msgBasarili[2]);
                    await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                }
                else
                    await dialogService.ShowAlertAsync(msgBasarisiz[0] + " " + hata, msgBasarisiz[1], msgBasarisiz[2]);
            }
            catch (Exception ex)
            {
                // Covers exceptions from hazirla, the send, the store and the success navigation.
                await dialogService.ShowAlertAsync(msgHata[0] + " " + ex.Message, msgHata[1], msgHata[2]);
            }
            finally { IsBusy = false; IsEnable = true; }
        }

        /// <summary>
        /// Deletes the stored document unless it was sent or never stored; with msgEminmisin (caption,
        /// close, yes, no) only after the user's yes. Other messages as in EvrakKaydet.
        /// </summary>
        protected async Task EvrakSil(bool gonderildi, int id, string[] msgGonderildi, string[] msgBulunamadi, string[] msgEminmisin, string[] msgSilindi, string[] msgSilinemedi, Func<Task<bool>> silAsync)
        {
            if (gonderildi)
            {
                await dialogService.ShowAlertAsync(msgGonderildi[0], msgGonderildi[1], msgGonderildi[2]);
                return;
            }
            // An id of 0 or less means the document was never stored, so there is nothing to
            // delete.
            if (id <= 0)
            {
                await dialogService.ShowAlertAsync(msgBulunamadi[0], msgBulunamadi[1], msgBulunamadi[2]);
                return;
            }
            // The action sheet has msgEminmisin[1] as cancel, no destructive button, and yes and
            // no buttons. Any answer other than the yes text, including cancel, stops the delete.
            if (msgEminmisin != null && await Application.Current.MainPage.DisplayActionSheet(msgEminmisin[0], msgEminmisin[1], null, msgEminmisin[2], msgEminmisin[3]) != msgEminmisin[2])
                return;
            // silAsync reports success as a bool. On success the page leaves for the main menu.
            if (await silAsync())
            {
                await dialogService.ShowAlertAsync(msgSilindi[0], msgSilindi[1], msgSilindi[2]);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await dialogService.ShowAlertAsync(msgSilinemedi[0], msgSilinemedi[1], msgSilinemedi[2]);
        }

        /// <summary>Writes the totals of a stock movement document's lines into its header, the total quantity and whether the header may change.</summary>
        protected void SthToplamHesapla(StokHareketleriOzet ozet, IList<StokHareketleriDetay> detay)
        {
            // Header totals are rebuilt from scratch on every call, so deleting a line is handled
            // the same way as adding one.
            ozet.SthSatirSayisi = detay.Count;
            ozet.SthToplamMiktar = detay.Sum(i => i.SthMiktar);
            ozet.SthAraToplam = detay.Sum(i => i.SthTutar);
            // A line's discount is the sum of its six discount amounts.
            ozet.SthToplamIskonto = detay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
            ozet.SthToplamVergi = detay.Sum(i => i.SthStokKdvTutar);
            ozet.SthYekun = detay.Sum(i => i.SthYekunToplam);
            ToplamMiktar = ozet.SthToplamMiktar;
            // The header locks once any line exists. For example, lines with quantities 2 and 3
            // give SthToplamMiktar 5, ToplamMiktar 5 and ControlIsEnabled false.
            ControlIsEnabled = detay.Count == 0;
        }

        /// <summary>
        /// A tapped line of a stock movement document: a sent document only shows msgGonderildi; otherwise
        /// secenekler (message, close, edit, delete) ask whether the line is deleted or edited.
        /// </summary>
        protected async Task SthSatirSecildi(object o, bool gonderildi, string[] msgGonderildi, string[] secenekler, Action<StokHareketleriDetay> sil, Func<StokHareketleriDetay, Task> duzenle)
        {
            // Only taps from a Syncfusion ListView on a stock movement line are handled.
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as StokHareketleriDetay;
            if (res == null)
                return;
            if (gonderildi)
            {
                await dialogService.ShowAlertAsync(msgGonderildi[0], msgGonderildi[1], msgGonderildi[2]);
                return;
            }
            // The answer is compared by text with the edit and delete labels. Any other answer,
            // such as close, changes nothing.
            var secim = await dialogService.ShowOptionsAlertAsync(res.SthStokIsmi + " " + secenekler[0], secenekler[1], secenekler[2], secenekler[3]);
            if (secim == secenekler[3])
                sil(res);
            else if (secim == secenekler[2])
                await duzenle(res);
        }

        /// <summary>Opens the stock add popup on the stock of a stock line.</summary>
        protected async Task StokSatirDuzenle(StokHareketleriDetay satir)
        {
            // If the store returns null for the code, SingleStok's getter gives the popup an empty
            // Stoklar.
            SingleStok = await stkServices.GetItemAsync(i => i.StokKodu == satir.SthStokKodu);
            await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
        }

        /// <summary>The customer's up to three currencies, as the customer list popup builds them.</summary>
        protected void CariDovizListesi()
        {
            // A new list each time, so currencies of a previously chosen customer do not remain.
            MyCariDovizList = new ObservableCollection<Dovizler>();
            // The order is main currency, then 1, then 2, with blank names skipped. For example,
            // if only CariDovizIsmi and CariDovizIsmi2 are set, the list has two entries and index
            // 1 is currency 2.
            if (!string.IsNullOrWhiteSpace(MyCariHesap.CariDovizIsmi))
                MyCariDovizList.Add(new Dovizler { DovizNo = MyCariHesap.CariDovizCinsi, DovizIsmi = MyCariHesap.CariDovizIsmi });
            if (!string.IsNullOrWhiteSpace(MyCariHesap.CariDovizIsmi1))
                MyCariDovizList.Add(new Dovizler { DovizNo = MyCariHesap.CariDovizCinsi1, DovizIsmi = MyCariHesap.CariDovizIsmi1 });
            if (!string.IsNullOrWhiteSpace(MyCariHesap.CariDovizIsmi2))
                MyCariDovizList.Add(new Dovizler { DovizNo = MyCariHesap.CariDovizCinsi2, DovizIsmi = MyCariHesap.CariDovizIsmi2 });
        }
        #endregion
    }
}
