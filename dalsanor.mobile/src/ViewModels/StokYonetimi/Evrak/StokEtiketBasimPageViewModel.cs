/*
 * The view model builds a label print document. Scanned or searched barcodes become detail lines,
 * each with a row number and a starting label count taken from the header's StkEtiketBasimAdet,
 * and the quantity popup works on the line held in SingleBarkodEtiketDetay. InitializeAsync fills
 * the warehouse and label type pickers and proposes the next document number for the series;
 * TxtEvrakSeriComplateCommand recomputes that number when the series changes. Saving checks the
 * header, packs the lines into it as JSON, stores it locally and then sends it. Once
 * MikroyaGonderildi is set, saving, deleting and line editing are blocked.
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
    /// View model of the label print screen: a list of stock barcodes with label counts
    /// (MyStokEtiketBasimDetayList, kept as JSON in the header), saved locally and sent to the web
    /// service, which prints them.
    /// </summary>
    public class StokEtiketBasimPageViewModel : StokEvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Label definitions repository, read in InitializeAsync to fill the label type list.
        /// </summary>
        private IDataStoreAsync<BarkodEtiketTanimlari> _etiketservices;
        /// <summary>
        /// Header repository: it gives a series' highest document number and adds, updates and
        /// deletes headers.
        /// </summary>
        private IDataStoreStokEtiketAsync<StokEtiketBasimOzet> _etiketozetservices;
        /// <summary>
        /// Sends a stored header in MenuSaveCommand; the send counts as successful only when the
        /// result's Result and Data are both true.
        /// </summary>
        private IMikro_XVI_EtiketBasServices _etiketBasServices;

        private StokEtiketBasimOzet _myStokEtiketBasimOzet;
        private IList<StokEtiketBasimDetay> _myStokEtiketBasimDetayList;
        private StokEtiketBasimDetay _singleBarkodEtiketDetay;
        private IList<BarkodEtiketTanimlari> _myBarkodEtiketTanimlari;
        private BarkodEtiketTanimlari _selectedBarkodEtiketTanimlari;
        private StokEtiketBasimPageLanguage langView;
        private StokEtiketBasimPageViewModelLanguage langModel;
        #endregion

        #region PROPERTIES
        public StokEtiketBasimOzet MyStokEtiketBasimOzet
        {
            get
            {
                // A fresh header is dated today, uses the empty series and defaults to 1 label per
                // line; BarkodBulundu copies that count into each new line's StkEtiketDtyMiktar.
                if (_myStokEtiketBasimOzet == null) _myStokEtiketBasimOzet = new StokEtiketBasimOzet { StkEtiketEvrakTarih = DateTime.Today, StkEtiketEvrakSeri = "", StkEtiketBasimAdet = 1 };
                return _myStokEtiketBasimOzet;
            }
            set
            {
                _myStokEtiketBasimOzet = value;
                RaisePropertyChanged(() => MyStokEtiketBasimOzet);
            }
        }
        public IList<StokEtiketBasimDetay> MyStokEtiketBasimDetayList
        {
            get
            {
                // An ObservableCollection, so adding a line in BarkodBulundu or removing one from
                // the tapped-line menu reaches the bound list without reassigning this property.
                if (_myStokEtiketBasimDetayList == null) _myStokEtiketBasimDetayList = new ObservableCollection<StokEtiketBasimDetay>();
                return _myStokEtiketBasimDetayList;
            }
            set
            {
                _myStokEtiketBasimDetayList = value;
                RaisePropertyChanged(() => MyStokEtiketBasimDetayList);
            }
        }
        /// <summary>
        /// The line the quantity popup edits; a line with an empty guid stands for none.
        /// </summary>
        public StokEtiketBasimDetay SingleBarkodEtiketDetay
        {
            get
            {
                if (_singleBarkodEtiketDetay == null) _singleBarkodEtiketDetay = new StokEtiketBasimDetay();
                return _singleBarkodEtiketDetay;
            }
            set
            {
                _singleBarkodEtiketDetay = value;
                RaisePropertyChanged(() => SingleBarkodEtiketDetay);
            }
        }
        public IList<BarkodEtiketTanimlari> MyBarkodEtiketTanimlari
        {
            get
            {
                if (_myBarkodEtiketTanimlari == null) _myBarkodEtiketTanimlari = new ObservableCollection<BarkodEtiketTanimlari>();
                return _myBarkodEtiketTanimlari;
            }
            set
            {
                _myBarkodEtiketTanimlari = value;
                RaisePropertyChanged(() => MyBarkodEtiketTanimlari);
            }
        }
        public BarkodEtiketTanimlari SelectedBarkodEtiketTanimlari
        {
            // Stays null until the user picks a label type; BaslikKontrol refuses to go on while
            // it is null, and MenuSaveCommand copies its EtiketNo into the header.
            get { return _selectedBarkodEtiketTanimlari; }
            set
            {
                _selectedBarkodEtiketTanimlari = value;
                RaisePropertyChanged(() => SelectedBarkodEtiketTanimlari);
            }
        }
        public StokEtiketBasimPageLanguage LangView
        {
            get
            {
                // Starts empty; the constructor replaces it with the result of LoadLanguage.
                if (langView == null) langView = new StokEtiketBasimPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public StokEtiketBasimPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null) langModel = new StokEtiketBasimPageViewModelLanguage();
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
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () =>
        {
            // The next number is the series' current maximum plus one, so a series whose highest
            // stored number is 7 proposes 8.
            MyStokEtiketBasimOzet.StkEtiketEvrakSira = await _etiketozetservices.GetMaxEvrak(MyStokEtiketBasimOzet.StkEtiketEvrakSeri) + 1;
        });

        public ICommand BtnEvrakGetirCommand => new Command(async () =>
        {
            // Opens the document list popup with this view model as its navigation data.
            await NavigationService.NavigateToPopupAsync<RprStokEtiketListPopupPageViewModel>(this);
        });

        /// <summary>
        /// Saves the list locally and sends it to the web service; a sent list is marked MikroyaGonderildi.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () =>
        {
            // The sent check comes before every other check, so a header marked as sent is never
            // stored or sent a second time.
            if (MyStokEtiketBasimOzet.MikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (!await BaslikKontrol())
                return;
            // The empty-list check runs after BaslikKontrol, so the warehouse and label type
            // alerts come first.
            if (MyStokEtiketBasimDetayList.Count == 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgStokEtiketBasimDetayBosCaption, LangModel.MsgStokEtiketBasimDetayBosTitle, LangModel.MsgStokEtiketBasimDetayBosBtn);
                return;
            }
            try
            {
                // The finally block resets both flags on every path, including the early return
                // after a failed local save.
                IsBusy = true;
                IsEnable = false;
                // SelectedBarkodEtiketTanimlari cannot be null here, because BaslikKontrol
                // returned true only when a label type was selected.
                MyStokEtiketBasimOzet.StkEtiketTip = SelectedBarkodEtiketTanimlari.EtiketNo;
                // The lines are stored and sent inside the header as one JSON string; they have no
                // separate record.
                MyStokEtiketBasimOzet.StkEtiketBasimDetayJson = JsonConvert.SerializeObject(MyStokEtiketBasimDetayList);
                // The header is stored locally before it is sent; if that fails, nothing is sent
                // and the user only sees the failure alert.
                if (!await _etiketozetservices.AddItemAsync(MyStokEtiketBasimOzet))
                {
                    await dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                    return;
                }
                var user = await GetMobilUser();
                // The send carries the mobile user's company ID and e-mail and the MikroDb
                // database, at normal priority.
                var res = await _etiketBasServices.SaveAsync(PriorityType.Normal, user.KullaniciFirma.FirmaID, user.KullaniciEposta, MikroDb, MyStokEtiketBasimOzet);
                if (res.Result && res.Data)
                {
                    // Only a successful send sets the flag, and the update stores it locally
                    // before the alert and the move to the main page.
                    MyStokEtiketBasimOzet.MikroyaGonderildi = true;
                    await _etiketozetservices.UpdateItemAsync(MyStokEtiketBasimOzet);
                    await dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
                    await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                }
                else
                {
                    // On failure the exception message is kept, or the service message when there
                    // is no exception. It is stored on the header and shown, and the header stays
                    // unsent so the command can run again.
                    MyStokEtiketBasimOzet.Exception = res.MyException?.Message ?? res.Message;
                    await _etiketozetservices.UpdateItemAsync(MyStokEtiketBasimOzet);
                    await dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption + " " + MyStokEtiketBasimOzet.Exception, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from storage, the user lookup or the send end here as an alert with
                // the exception's message.
                await dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);
            }
            finally { IsBusy = false; IsEnable = true; }
        });

        public ICommand MenuDeleteCommand => new Command(async () =>
        {
            // An Id of 0 means the header was never stored locally, so there is nothing to delete.
            if (MyStokEtiketBasimOzet.Id == 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg);
                return;
            }
            if (MyStokEtiketBasimOzet.MikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            // DisplayAlert returns true only for the accept button (the yes text); any other
            // answer stops here.
            if (!await Application.Current.MainPage.DisplayAlert(LangModel.MsgKayitSilmeEminmisinKapat, LangModel.MsgKayitSilmeEminmisinCaption, LangModel.MsgKayitSilmeEminmisinEvet, LangModel.MsgKayitSilmeEminmisinHayir))
                return;
            if (await _etiketozetservices.DeleteItemAsync(MyStokEtiketBasimOzet))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });

        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            // Only a Syncfusion item tap carrying a detail line goes on; taps on a header already
            // sent are ignored, so its lines cannot change.
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as StokEtiketBasimDetay;
            if (res == null || MyStokEtiketBasimOzet.MikroyaGonderildi) return;
            // The chosen button's text is compared with the same language strings, so the close
            // button or a dismissal matches neither branch and does nothing.
            var result = await Application.Current.MainPage.DisplayActionSheet(res.StkEtiketDtyStokIsmi + " " + LangModel.SeciliSatirMessage, "", LangModel.SeciliSatirKapat, LangModel.SeciliSatirDuzenle, LangModel.SeciliSatirSil);
            if (result == LangModel.SeciliSatirSil)
            {
                MyStokEtiketBasimDetayList.Remove(res);
                // ControlIsEnabled becomes true again only when the last line is removed;
                // BarkodBulundu sets it false, so it stays false while any line exists.
                ControlIsEnabled = MyStokEtiketBasimDetayList.Count == 0;
            }
            else if (result == LangModel.SeciliSatirDuzenle)
            {
                // The list item itself becomes SingleBarkodEtiketDetay before the quantity popup
                // opens with this view model.
                SingleBarkodEtiketDetay = res;
                await NavigationService.NavigateToPopupAsync<MiktarPopupPageViewModel>(this);
            }
        });
        #endregion

        #region CONSTRUCTION
        public StokEtiketBasimPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<StokBarkodTanimlari> barkodservices,
            IDataStoreAsync<BarkodEtiketTanimlari> etiketservices, IDataStoreAsync<StokAnaGruplari> anagrupservices,
            IDataStoreAsync<StokAltGruplari> altgrupservices, IDataStoreAsync<StokMarkalar> markaservices,
            IDataStoreAsync<StokReyonTanimlari> reyonservice, IDataStoreStokEtiketAsync<StokEtiketBasimOzet> etiketozetservices,
            IMikro_XVI_EtiketBasServices etiketBasServices)
            : base(dialogService, localFileService, settingsService, deposervices, stkServices, barkodservices, anagrupservices, altgrupservices, markaservices, reyonservice)
        {
            _etiketservices = etiketservices;
            _etiketozetservices = etiketozetservices;
            _etiketBasServices = etiketBasServices;
            // Loading replaces the empty language objects that the getters created, so the
            // commands' alert texts come from the stored translations.
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // The screen starts with the code and name search, so SetArama in the base hides the
            // group list and the barcode image.
            SetArama(StokAramaTipi.StokKodIsim);
        }

        public override async Task InitializeAsync(object navigationData)
        {
            // A null result from either repository becomes an empty list, so the OrderBy calls
            // always have a sequence.
            var depolar = await deposervices.GetItemsAsync(null) ?? new List<Depolar>();
            MikroSQLiteDepolar = depolar.OrderBy(i => i.DepoNo).ToObservableCollection();
            // -1 shows no warehouse selected in the picker at start.
            SelectedIndexDepo = -1;
            MyBarkodEtiketTanimlari = (await _etiketservices.GetItemsAsync(null) ?? new List<BarkodEtiketTanimlari>()).OrderBy(i => i.EtiketNo).ToObservableCollection();
            // Same numbering as TxtEvrakSeriComplateCommand, applied to the empty series of a
            // fresh header.
            MyStokEtiketBasimOzet.StkEtiketEvrakSira = await _etiketozetservices.GetMaxEvrak(MyStokEtiketBasimOzet.StkEtiketEvrakSeri) + 1;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Lines need a warehouse and a label type; the first one missing is told to the user.
        /// </summary>
        protected override async Task<bool> BaslikKontrol()
        {
            // The warehouse is checked before the label type, so only the first missing value is
            // reported on each attempt.
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgsDepoSecimTitle, LangModel.MsgsDepoSecimBtnMsg);
                return false;
            }
            if (SelectedBarkodEtiketTanimlari == null)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgEtiketSecimCaption, LangModel.MsgEtiketSecimTitle, LangModel.MsgEtiketSecimBtn);
                return false;
            }
            return true;
        }

        protected override string AramaCaption(StokAramaTipi tip)
        {
            // The six texts are passed in the order AramaCaptionSec expects: code and name, main
            // group, sub-group, brand, shelf, barcode.
            return AramaCaptionSec(tip, LangModel.StokKodIsmineGoreAra, LangModel.AnaGrupKodIsmineGoreAra, LangModel.AltgrupKodIsmineGoreAra,
                LangModel.MarkaKodunaGoreAra, LangModel.ReyonKodunaGoreAra, LangModel.BarkodKodunaGoreAra);
        }

        protected override string ScanTitle => LangModel.MsgScanTitle;

        protected override Task HataGoster(Exception ex) => dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);

        protected override Task BarkodBulunamadi() => dialogService.ShowAlertAsync(LangModel.MsgScanUrunBulunamadiCaption, LangModel.MsgScanUrunBulunamadiTitle, LangModel.MsgScanUrunBulunamadiBtnMsg);

        protected override void DepoSecildi(Depolar depo)
        {
            // Overrides the empty base hook so the chosen warehouse's number and name are written
            // into the header.
            MyStokEtiketBasimOzet.StkEtiketDepoNo = depo.DepoNo;
            MyStokEtiketBasimOzet.StkEtiketDepoAdi = depo.DepoAdi;
        }

        /// <summary>
        /// Adds a label line for the barcode (as many labels as the header's count) and opens the
        /// quantity popup on it.
        /// </summary>
        protected override async Task BarkodBulundu(StokBarkodTanimlari res, Stoklar stok)
        {
            var eti = new StokEtiketBasimDetay
            {
                StkEtiketDtyGuid = Guid.NewGuid(),
                StkEtiketDtySatirNo = MyStokEtiketBasimDetayList.Count > 0 ? MyStokEtiketBasimDetayList.Max(i => i.StkEtiketDtySatirNo) + 1 : 0,
                StkEtiketDtyStokKodu = stok.StokKodu,
                StkEtiketDtyStokIsmi = stok.StokIsmi,
                StkEtiketDtyBarkod = res.Barkod,
                StkEtiketDtyRenk = "",
                StkEtiketDtyBeden = "",
                StkEtiketDtyMiktar = MyStokEtiketBasimOzet.StkEtiketBasimAdet
            };
            MyStokEtiketBasimDetayList.Add(eti);
            SingleBarkodEtiketDetay = eti;
            // A line now exists, so this stays false until the tapped-line menu removes the last
            // one.
            ControlIsEnabled = false;
            // Clearing the search text leaves the box empty for the next barcode.
            AramaFiltre = string.Empty;
            await NavigationService.NavigateToPopupAsync<MiktarPopupPageViewModel>(this);
        }
        #endregion
    }
}
