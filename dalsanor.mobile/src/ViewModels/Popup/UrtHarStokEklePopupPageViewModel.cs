/*
 * Backs a popup that adds a stock line to, or edits a line of, the production document held by a
 * KombineUretimPageViewModel. InitializeAsync picks the mode from the navigation object. A
 * StokListPopupPageViewModel, or a KombineUretimPageViewModel with IsBarkodImage set, opens an
 * add. Any other KombineUretimPageViewModel edits its SingleUrtStkDetay. The constructor queues
 * the parameter, work-centre and warehouse loads on the main thread and then signals
 * loadCompletion, which the edit path awaits before it fills the form. Picker and entry commands
 * write into SingleStok and keep quantity, unit price and total in step; BtnStokEkleCommand then
 * adds, merges or overwrites a line in MyUretimStokDetay and closes the popup.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// The working state is the line SingleStok plus three display strings for quantity, price and
    /// total. The target document is reached through MyKombineUretimModel, either directly or
    /// through MyStokModel, and its line collection is changed in place; the popup closes without
    /// passing data back through navigation.
    /// </summary>
    public class UrtHarStokEklePopupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// The line being built or edited. The edit path assigns urtmodel.SingleUrtStkDetay itself
        /// to it, and this is a reference type, so the change commands then write straight into
        /// that object.
        /// </summary>
        private UretimStokDetaylari _singleStok;
        private IList<IsMerkezleri> _myIsMerkezi;
        private IList<Depolar> _myDepolar;
        private IList<Birimler> _myBirimler;
        private Birimler _selectedBirim;
        private IList<IsEmriMalzemePlanlama> _myIsEmriMalzemePlanlama;
        /// <summary>
        /// Points at the calling stock-list view model in the stock-list mode; the document is then
        /// reached as MyStokModel.MyKombineUretimModel.
        /// </summary>
        private StokListPopupPageViewModel _myStokModel;
        private KayitSecimSayfalarEnum _sayfa;
        private KombineUretimPageViewModel _myKombineUretimModel;
        /// <summary>
        /// Selected positions for the work-centre, warehouse and unit pickers. The constructor
        /// starts all three at -1, the Picker value for no selection.
        /// </summary>
        private int _isMerkeziSelectedIndex;
        private int _depoSelectedIndex;
        private int _birimSelectedIndex;
        private bool isStokPage;
        private MobilParams _myparams;
        private UrtHarStokEklePopupPageLanguage langView;
        private UrtHarStokEklePopupPageViewModelLanguage langModel;
        /// <summary>
        /// Display texts for quantity, unit price and total, formatted with
        /// Myparams.KullaniciParams.DecimalHaneSayisi as a numeric format string.
        /// BtnStokEkleCommand reads quantity and unit price from these texts.
        /// </summary>
        private string numMiktar;
        private string numBirimFiyat;
        private string numTutar;
        private IDialogService dialogService;
        private IDataStoreAsync<Stoklar> stkServices;
        private IPlgSettingsService settingsService;
        private ILocalStorageService localFileService;
        private IDataStoreAsync<IsMerkezleri> ismerkeziservice;
        private IDataStoreAsync<IsEmriMalzemePlanlama> isemrimalzemeplanservice;
        private IDataStoreAsync<IsEmirleri> isemriservice;
        private IDataStoreAsync<Depolar> deposervice;
        /// <summary>
        /// Completed once the constructor's three loads have finished. TrySetResult is used, so a
        /// second completion would be ignored instead of throwing.
        /// </summary>
        private readonly TaskCompletionSource<bool> loadCompletion = new TaskCompletionSource<bool>();

        /// <summary>
        /// The getter turns a null text into an empty string, so bindings never receive null;
        /// NumBirimFiyat and NumTutar below follow the same rule.
        /// </summary>
        public string NumMiktar
        {
            get { return string.IsNullOrEmpty(numMiktar) ? "" : numMiktar; }
            set
            {
                numMiktar = value;
                RaisePropertyChanged(() => NumMiktar);
            }
        }

        public string NumBirimFiyat
        {
            get { return string.IsNullOrEmpty(numBirimFiyat) ? "" : numBirimFiyat; }
            set
            {
                numBirimFiyat = value;
                RaisePropertyChanged(() => NumBirimFiyat);
            }
        }

        public string NumTutar
        {
            get { return string.IsNullOrEmpty(numTutar) ? "" : numTutar; }
            set
            {
                numTutar = value;
                RaisePropertyChanged(() => NumTutar);
            }
        }

        /// <summary>
        /// Created on first read so it is never null. GetLoadParams later swaps in the stored
        /// parameters, whose KullaniciParams.DecimalHaneSayisi supplies the number format for every
        /// display text.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                { _myparams = new MobilParams(); }

                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }

        /// <summary>
        /// LangView and LangModel fall back to default language objects until LoadLanguage finds
        /// stored texts. LangModel also supplies the action-sheet button texts that the save
        /// command compares the user's answer against.
        /// </summary>
        public UrtHarStokEklePopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                { langView = new UrtHarStokEklePopupPageLanguage(); }

                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public UrtHarStokEklePopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                { langModel = new UrtHarStokEklePopupPageViewModelLanguage(); }

                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        /// <summary>
        /// Created lazily, so the constructor and the commands can set fields before any line has
        /// been loaded.
        /// </summary>
        public UretimStokDetaylari SingleStok
        {
            get
            {
                if (_singleStok == null)
                    _singleStok = new UretimStokDetaylari();

                return _singleStok;
            }
            set
            {
                _singleStok = value;
                RaisePropertyChanged(() => SingleStok);
            }
        }
        /// <summary>
        /// The list getters create empty observable collections, so bindings see an empty list
        /// rather than null until the loads or InitializeAsync assign the real lists.
        /// </summary>
        public IList<IsMerkezleri> MyIsMerkezi
        {
            get
            {
                if (_myIsMerkezi == null)
                    _myIsMerkezi = new ObservableCollection<IsMerkezleri>();

                return _myIsMerkezi;
            }
            set
            {
                _myIsMerkezi = value;
                RaisePropertyChanged(() => MyIsMerkezi);
            }
        }

        public IList<Depolar> MyDepolar
        {
            get
            {
                if (_myDepolar == null)
                    _myDepolar = new ObservableCollection<Depolar>();

                return _myDepolar;
            }
            set
            {
                _myDepolar = value;
                RaisePropertyChanged(() => MyDepolar);
            }
        }
        public IList<Birimler> MyBirimler
        {
            get
            {
                if (_myBirimler == null)
                    _myBirimler = new ObservableCollection<Birimler>();

                return _myBirimler;
            }
            set
            {
                _myBirimler = value;
                RaisePropertyChanged(() => MyBirimler);
            }
        }

        /// <summary>
        /// Falls back to a blank unit when nothing has been picked, so the save command always has
        /// an object to read BirimBntr, BirimAdi and BirimKatsayisi from.
        /// </summary>
        public Birimler SelectedBirim
        {
            get
            {
                if (_selectedBirim == null)
                    _selectedBirim = new Birimler();

                return _selectedBirim;
            }
            set
            {
                _selectedBirim = value;
                RaisePropertyChanged(() => SelectedBirim);
            }
        }

        public IList<IsEmriMalzemePlanlama> MyIsEmriMalzemePlanlama
        {
            get
            {
                return _myIsEmriMalzemePlanlama;
            }
            set
            {
                _myIsEmriMalzemePlanlama = value;
                RaisePropertyChanged(() => MyIsEmriMalzemePlanlama);
            }
        }

        public StokListPopupPageViewModel MyStokModel
        {
            get
            {
                return _myStokModel;
            }
            set
            {
                _myStokModel = value;
                RaisePropertyChanged(() => MyStokModel);
            }
        }

        public KayitSecimSayfalarEnum Sayfa
        {
            get
            {
                return _sayfa;
            }
            set
            {
                _sayfa = value;
                RaisePropertyChanged(() => Sayfa);
            }
        }

        public KombineUretimPageViewModel MyKombineUretimModel
        {
            get
            {
                return _myKombineUretimModel;
            }
            set
            {
                _myKombineUretimModel = value;
                RaisePropertyChanged(() => MyKombineUretimModel);
            }
        }

        public int IsMerkeziSelectedIndex
        {
            get
            {
                return _isMerkeziSelectedIndex;
            }
            set
            {
                _isMerkeziSelectedIndex = value;
                RaisePropertyChanged(() => IsMerkeziSelectedIndex);
            }
        }

        public int DepoSelectedIndex
        {
            get
            {
                return _depoSelectedIndex;
            }
            set
            {
                _depoSelectedIndex = value;
                RaisePropertyChanged(() => DepoSelectedIndex);
            }
        }

        public int BirimSelectedIndex
        {
            get
            {
                return _birimSelectedIndex;
            }
            set
            {
                _birimSelectedIndex = value;
                RaisePropertyChanged(() => BirimSelectedIndex);
            }
        }

        /// <summary>
        /// True only in the stock-list mode. The save command reads the backing field to choose its
        /// first branch, which works through MyStokModel.
        /// </summary>
        public bool IsStokPage
        {
            get { return isStokPage; }
            set
            {
                isStokPage = value;
                RaisePropertyChanged(() => isStokPage);
            }
        }

        /// <summary>
        /// Receives the Picker itself as the parameter. It copies the picked unit into
        /// SelectedBirim and its name and pointer into SingleStok. A SelectedIndex of -1 is ignored
        /// and keeps the previous unit.
        /// </summary>
        public System.Windows.Input.ICommand PickerBirimSelectCommand
        {
            get
            {
                return new Command((o) =>
                {
                    var picker = o as Picker;
                    if (picker.SelectedIndex >= 0)
                    {
                        SelectedBirim = picker.SelectedItem as Birimler;
                        SingleStok.UrtHarBirimAd = SelectedBirim.BirimAdi;
                        SingleStok.UrtHarBirimPntr = SelectedBirim.BirimBntr;
                    }
                });
            }
        }
        /// <summary>
        /// The warehouse command, like the work-centre command below, ignores a cleared picker and
        /// an item of another type. Otherwise it copies the picked record's number or code and its
        /// name into SingleStok.
        /// </summary>
        public System.Windows.Input.ICommand PickerDepoSelectCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    var picker = o as Picker;
                    if (picker.SelectedIndex < 0)
                        return;

                    if (picker.SelectedItem != null)
                    {
                        var sdepo = picker.SelectedItem as Depolar;
                        if (sdepo != null)
                        {
                            SingleStok.UrtHarDepoNo = sdepo.DepoNo;
                            SingleStok.UrtHarDepoIsmi = sdepo.DepoAdi;
                        }
                    }
                });
            }
        }
        public System.Windows.Input.ICommand PickerIsMerkeziSelectCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    var picker = o as Picker;
                    if (picker.SelectedIndex < 0)
                        return;

                    if (picker.SelectedItem != null)
                    {
                        var simer = picker.SelectedItem as IsMerkezleri;
                        if (simer != null)
                        {
                            SingleStok.UrtHarIsMerkeziKodu = simer.IsMerkezKodu;
                            SingleStok.UrtHarIsMerkeziIsmi = simer.IsMerkezAciklama;
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Recomputes the total when the quantity entry changes. Empty text zeroes quantity and
        /// total. Text that does not parse as a double, such as a lone '-', leaves SingleStok as it
        /// was. This handler does not reformat the quantity text itself, so the entry keeps what
        /// was typed.
        /// </summary>
        public System.Windows.Input.ICommand MiktarValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;

                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";
                                NumMiktar = "";
                                SingleStok.UrtHarMiktar = 0;
                                SingleStok.UrtHarTutar = 0;
                                return;
                            }
                            if (!double.TryParse(entry.Text, out _))
                                return;
                            IsBusy = true;
                            SingleStok.UrtHarMiktar = Convert.ToDouble(entry.Text);
                            // Total = unit price × quantity. With a price of 2.5 and the text '4',
                            // the total is 10, shown through NumTutar.
                            SingleStok.UrtHarTutar = SingleStok.UrtHarBirimFiyat * SingleStok.UrtHarMiktar;

                            NumTutar = SingleStok.UrtHarTutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            IsBusy = false;
                        }
                    }
                });
            }
        }
        /// <summary>
        /// The same flow for the unit price: empty text zeroes price and total, and unreadable text
        /// is ignored. With quantity 4, the text '2.5' gives a total of 10. Unlike the quantity
        /// handler, this one also writes the formatted price back to NumBirimFiyat.
        /// </summary>
        public System.Windows.Input.ICommand BirimFiyatValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";
                                NumBirimFiyat = "";
                                SingleStok.UrtHarBirimFiyat = 0;
                                SingleStok.UrtHarTutar = 0;
                                return;
                            }
                            if (!double.TryParse(entry.Text, out _))
                                return;
                            SingleStok.UrtHarBirimFiyat = Convert.ToDouble(entry.Text);
                            SingleStok.UrtHarTutar = SingleStok.UrtHarBirimFiyat * SingleStok.UrtHarMiktar;

                            NumTutar = SingleStok.UrtHarTutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumBirimFiyat = SingleStok.UrtHarBirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Works back from a typed total to the unit price: with quantity 4, a total of 10 gives a
        /// price of 2.5. Empty text zeroes total and price, and unreadable text is ignored.
        /// </summary>
        public System.Windows.Input.ICommand TutarValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";
                                NumTutar = "";
                                SingleStok.UrtHarTutar = 0;
                                SingleStok.UrtHarBirimFiyat = 0;
                                return;
                            }
                            if (!double.TryParse(entry.Text, out _))
                                return;
                            IsBusy = true;
                            SingleStok.UrtHarTutar = Convert.ToDouble(entry.Text);
                            // With a quantity of 0 or less the division is skipped and the old
                            // unit price stays, so the price never comes from a division by zero.
                            if (SingleStok.UrtHarMiktar > 0)
                                SingleStok.UrtHarBirimFiyat = SingleStok.UrtHarTutar / SingleStok.UrtHarMiktar;

                            NumTutar = SingleStok.UrtHarTutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumBirimFiyat = SingleStok.UrtHarBirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            IsBusy = false;
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Closes the popup without touching the document.
        /// </summary>
        public System.Windows.Input.ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }
        /// <summary>
        /// Validates the entry and writes it into the document in one of three ways: a stock-list
        /// add, a barcode add, or an edit of an existing line. Each add path first looks for a line
        /// with the same keys. When one exists, it asks whether to add a new row, merge into the
        /// existing line, or cancel. IsBusy and IsEnable are restored on every exit, including the
        /// early ones.
        /// </summary>
        public System.Windows.Input.ICommand BtnStokEkleCommand
        {
            get
            {
                return new Command(async () =>
                {
                    IsBusy = true;
                    IsEnable = false;
                    // The typed texts are parsed again here, so the saved values follow what is on
                    // screen rather than what the last change event computed. An empty or
                    // unreadable field counts as 0.
                    SingleStok.UrtHarMiktar = double.TryParse(NumMiktar, out var miktar) ? miktar : 0;
                    SingleStok.UrtHarBirimFiyat = double.TryParse(NumBirimFiyat, out var birimFiyat) ? birimFiyat : 0;
                    // The total is rebuilt from the parsed price and quantity. A total typed by
                    // hand survives only as far as the price text reproduces it: quantity 3 with
                    // price text '3.33' saves 9.99.
                    SingleStok.UrtHarTutar = SingleStok.UrtHarBirimFiyat * SingleStok.UrtHarMiktar;

                    // A zero, negative or unreadable quantity shows an alert and keeps the popup
                    // open for correction, with nothing written to the document.
                    if (SingleStok.UrtHarMiktar <= 0)
                    {
                        await dialogService.ShowAlertAsync(LangModel.MsgMiktarSifirOlamazCaption, LangModel.MsgMiktarSifirOlamazTitle, LangModel.MsgMiktarSifirOlamazBtnMsg);
                        IsBusy = false;
                        IsEnable = true;
                        return;
                    }

                    // Stock-list mode: both the document and the parti/lot selection come through
                    // MyStokModel.
                    if (isStokPage)
                    {
                        // The new line's row number: one past the highest already on the
                        // document, or 0 when there are no lines.
                        var lastsatirno = MyStokModel.MyKombineUretimModel.MyUretimStokDetay.Count == 0 ? 0 : MyStokModel.MyKombineUretimModel.MyUretimStokDetay.Max(i => i.UrtHarSatirNo) + 1;
                        // Duplicate test on stock code, unit pointer, parti code and lot number,
                        // with the last two taken from the stock list's SingleSelectPartiLot. The
                        // new line's quantity is converted with the unit's factor: 2 entered in a
                        // unit with BirimKatsayisi 12 stores 24. An empty parti code stores '' and
                        // lot 0 whatever lot was selected. When the document's UretimEvrakCinsi is
                        // 0, the work-centre code and name are stored empty.
                        if (MyStokModel.MyKombineUretimModel.MyUretimStokDetay.Count(i => i.UrtHarStokKodu == SingleStok.UrtHarStokKodu && i.UrtHarBirimPntr == SelectedBirim.BirimBntr && i.UrtHarPartiKodu == MyStokModel.SingleSelectPartiLot.PartiKodu && i.UrtLotNo == MyStokModel.SingleSelectPartiLot.PartiLotNo) == 0)
                        {
                            MyStokModel.MyKombineUretimModel.MyUretimStokDetay.Add(new UretimStokDetaylari
                            {
                                UrtHarGuid = Guid.NewGuid(),
                                UrtHarSatirNo = lastsatirno,
                                UrtHarStokKodu = SingleStok.UrtHarStokKodu,
                                UrtHarStokIsmi = SingleStok.UrtHarStokIsmi,
                                UrtHarPartiKodu = string.IsNullOrEmpty(MyStokModel.SingleSelectPartiLot.PartiKodu) ? "" : MyStokModel.SingleSelectPartiLot.PartiKodu,
                                UrtLotNo = string.IsNullOrEmpty(MyStokModel.SingleSelectPartiLot.PartiKodu) ? 0 : MyStokModel.SingleSelectPartiLot.PartiLotNo,
                                UrtHarIsMerkeziKodu = MyStokModel.MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziKodu,
                                UrtHarIsMerkeziIsmi = MyStokModel.MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziIsmi,
                                UrtHarDepoNo = SingleStok.UrtHarDepoNo,
                                UrtHarDepoIsmi = SingleStok.UrtHarDepoIsmi,
                                UrtHarMiktar = SingleStok.UrtHarMiktar * SelectedBirim.BirimKatsayisi.Value,
                                UrtHarBirimAd = SelectedBirim.BirimAdi,
                                UrtHarBirimPntr = SelectedBirim.BirimBntr,
                                UrtHarPlanlamaBagli = false,
                                UrtHarPlanlamaGuid = Guid.Empty,
                                UrtHarBirimFiyat = SingleStok.UrtHarBirimFiyat,
                                UrtHarTutar = SingleStok.UrtHarTutar
                            });
                        }
                        else
                        {
                            // The action sheet uses the stock name and message as its title, an
                            // empty cancel text, Kapat as the destructive button, and the new-row
                            // and merge choices. It returns the text of the button pressed, so the
                            // answer is matched against the same language strings.
                            var answer = await Application.Current.MainPage.DisplayActionSheet(SingleStok.UrtHarStokIsmi + " " + LangModel.StokMevcutMeesage, "", LangModel.StokMevcutKapat, LangModel.StokMevcutYeniSatirEkle, LangModel.StokMevcutStokBirlestir);
                            // A dismissed sheet or the Kapat choice leaves the document unchanged
                            // and the popup open.
                            if (string.IsNullOrWhiteSpace(answer) || answer == LangModel.StokMevcutKapat)
                            {
                                IsBusy = false;
                                IsEnable = true;
                                return;
                            }
                            // Adds a second line for the same stock, with the next row number.
                            if (answer == LangModel.StokMevcutYeniSatirEkle)
                            {
                                MyStokModel.MyKombineUretimModel.MyUretimStokDetay.Add(new UretimStokDetaylari
                                {
                                    UrtHarGuid = Guid.NewGuid(),
                                    UrtHarSatirNo = lastsatirno,
                                    UrtHarStokKodu = SingleStok.UrtHarStokKodu,
                                    UrtHarStokIsmi = SingleStok.UrtHarStokIsmi,
                                    UrtHarPartiKodu = string.IsNullOrEmpty(MyStokModel.SingleSelectPartiLot.PartiKodu) ? "" : MyStokModel.SingleSelectPartiLot.PartiKodu,
                                    UrtLotNo = string.IsNullOrEmpty(MyStokModel.SingleSelectPartiLot.PartiKodu) ? 0 : MyStokModel.SingleSelectPartiLot.PartiLotNo,
                                    UrtHarIsMerkeziKodu = MyStokModel.MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziKodu,
                                    UrtHarIsMerkeziIsmi = MyStokModel.MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziIsmi,
                                    UrtHarDepoNo = SingleStok.UrtHarDepoNo,
                                    UrtHarDepoIsmi = SingleStok.UrtHarDepoIsmi,
                                    UrtHarMiktar = SingleStok.UrtHarMiktar * SelectedBirim.BirimKatsayisi.Value,
                                    UrtHarBirimAd = SelectedBirim.BirimAdi,
                                    UrtHarBirimPntr = SelectedBirim.BirimBntr,
                                    UrtHarPlanlamaBagli = false,
                                    UrtHarPlanlamaGuid = Guid.Empty,
                                    UrtHarBirimFiyat = SingleStok.UrtHarBirimFiyat,
                                    UrtHarTutar = SingleStok.UrtHarTutar
                                });
                            }
                            else
                            {
                                // Merge: the first line matching the duplicate keys takes the new
                                // work centre, warehouse, unit and price, and the converted
                                // quantity is added to its own. Its total is then recomputed over
                                // the whole quantity at the new price. A line of 24 plus 2 at
                                // factor 12 becomes 48, and at price 1.5 its total becomes 72.
                                var mevcutSatir = MyStokModel.MyKombineUretimModel.MyUretimStokDetay.FirstOrDefault(i => i.UrtHarStokKodu == SingleStok.UrtHarStokKodu && i.UrtHarBirimPntr == SelectedBirim.BirimBntr && i.UrtHarPartiKodu == MyStokModel.SingleSelectPartiLot.PartiKodu && i.UrtLotNo == MyStokModel.SingleSelectPartiLot.PartiLotNo);
                                mevcutSatir.UrtHarPartiKodu = string.IsNullOrEmpty(MyStokModel.SingleSelectPartiLot.PartiKodu) ? "" : MyStokModel.SingleSelectPartiLot.PartiKodu;
                                mevcutSatir.UrtLotNo = string.IsNullOrEmpty(MyStokModel.SingleSelectPartiLot.PartiKodu) ? 0 : MyStokModel.SingleSelectPartiLot.PartiLotNo;
                                mevcutSatir.UrtHarIsMerkeziKodu = MyStokModel.MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziKodu;
                                mevcutSatir.UrtHarIsMerkeziIsmi = MyStokModel.MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziIsmi;
                                mevcutSatir.UrtHarDepoNo = SingleStok.UrtHarDepoNo;
                                mevcutSatir.UrtHarDepoIsmi = SingleStok.UrtHarDepoIsmi;
                                mevcutSatir.UrtHarMiktar += SingleStok.UrtHarMiktar * SelectedBirim.BirimKatsayisi.Value;
                                mevcutSatir.UrtHarBirimAd = SelectedBirim.BirimAdi;
                                mevcutSatir.UrtHarBirimPntr = SelectedBirim.BirimBntr;
                                mevcutSatir.UrtHarBirimFiyat = SingleStok.UrtHarBirimFiyat;
                                mevcutSatir.UrtHarTutar = SingleStok.UrtHarBirimFiyat * mevcutSatir.UrtHarMiktar;
                            }
                        }
                    }
                    else if (MyKombineUretimModel.IsBarkodImage)
                    {
                        var lastsatirno = MyKombineUretimModel.MyUretimStokDetay.Count == 0 ? 0 : MyKombineUretimModel.MyUretimStokDetay.Max(i => i.UrtHarSatirNo) + 1;
                        int mevcutSatirSayisi = 0;
                        if (MyKombineUretimModel.SinglePartiLot != null && MyKombineUretimModel.SinglePartiLot.PartiGuid != Guid.Empty)
                        {
                            mevcutSatirSayisi = MyKombineUretimModel.MyUretimStokDetay.Count(i => i.UrtHarStokKodu == SingleStok.UrtHarStokKodu && i.UrtHarBirimPntr == SelectedBirim.BirimBntr && i.UrtHarPartiKodu == MyKombineUretimModel.SinglePartiLot.PartiKodu && i.UrtLotNo == MyKombineUretimModel.SinglePartiLot.PartiLotNo);
                        }
                        else
                        {
                            mevcutSatirSayisi = MyKombineUretimModel.MyUretimStokDetay.Count(i => i.UrtHarStokKodu == SingleStok.UrtHarStokKodu && i.UrtHarBirimPntr == SelectedBirim.BirimBntr);
                        }
                        if (mevcutSatirSayisi == 0)
                        {
                            // The new line is built as in the stock-list mode: the quantity is
                            // converted by BirimKatsayisi, the work centre is blank when
                            // UretimEvrakCinsi is 0, and there is no planning link. Parti and lot
                            // come from SinglePartiLot.
                            MyKombineUretimModel.MyUretimStokDetay.Add(new UretimStokDetaylari
                            {
                                UrtHarGuid = Guid.NewGuid(),
                                UrtHarSatirNo = lastsatirno,
                                UrtHarStokKodu = SingleStok.UrtHarStokKodu,
                                UrtHarStokIsmi = SingleStok.UrtHarStokIsmi,
                                UrtHarPartiKodu = string.IsNullOrEmpty(MyKombineUretimModel.SinglePartiLot.PartiKodu) ? "" : MyKombineUretimModel.SinglePartiLot.PartiKodu,
                                UrtLotNo = string.IsNullOrEmpty(MyKombineUretimModel.SinglePartiLot.PartiKodu) ? 0 : MyKombineUretimModel.SinglePartiLot.PartiLotNo,
                                UrtHarIsMerkeziKodu = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziKodu,
                                UrtHarIsMerkeziIsmi = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziIsmi,
                                UrtHarDepoNo = SingleStok.UrtHarDepoNo,
                                UrtHarDepoIsmi = SingleStok.UrtHarDepoIsmi,
                                UrtHarMiktar = SingleStok.UrtHarMiktar * SelectedBirim.BirimKatsayisi.Value,
                                UrtHarBirimAd = SelectedBirim.BirimAdi,
                                UrtHarBirimPntr = SelectedBirim.BirimBntr,
                                UrtHarPlanlamaBagli = false,
                                UrtHarPlanlamaGuid = Guid.Empty,
                                UrtHarBirimFiyat = SingleStok.UrtHarBirimFiyat,
                                UrtHarTutar = SingleStok.UrtHarTutar
                            });
                        }
                        else
                        {
                            // The same three-way choice as in the stock-list mode, with the same
                            // handling of a dismissed sheet and of Kapat.
                            var answer = await Application.Current.MainPage.DisplayActionSheet(SingleStok.UrtHarStokIsmi + " " + LangModel.StokMevcutMeesage, "", LangModel.StokMevcutKapat, LangModel.StokMevcutYeniSatirEkle, LangModel.StokMevcutStokBirlestir);
                            if (string.IsNullOrWhiteSpace(answer) || answer == LangModel.StokMevcutKapat)
                            {
                                IsBusy = false;
                                IsEnable = true;
                                return;
                            }

                            if (answer == LangModel.StokMevcutYeniSatirEkle)
                            {
                                MyKombineUretimModel.MyUretimStokDetay.Add(new UretimStokDetaylari
                                {
                                    UrtHarGuid = Guid.NewGuid(),
                                    UrtHarSatirNo = lastsatirno,
                                    UrtHarStokKodu = SingleStok.UrtHarStokKodu,
                                    UrtHarStokIsmi = SingleStok.UrtHarStokIsmi,
                                    UrtHarPartiKodu = string.IsNullOrEmpty(MyKombineUretimModel.SinglePartiLot.PartiKodu) ? "" : MyKombineUretimModel.SinglePartiLot.PartiKodu,
                                    UrtLotNo = string.IsNullOrEmpty(MyKombineUretimModel.SinglePartiLot.PartiKodu) ? 0 : MyKombineUretimModel.SinglePartiLot.PartiLotNo,
                                    UrtHarIsMerkeziKodu = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziKodu,
                                    UrtHarIsMerkeziIsmi = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziIsmi,
                                    UrtHarDepoNo = SingleStok.UrtHarDepoNo,
                                    UrtHarDepoIsmi = SingleStok.UrtHarDepoIsmi,
                                    UrtHarMiktar = SingleStok.UrtHarMiktar * SelectedBirim.BirimKatsayisi.Value,
                                    UrtHarBirimAd = SelectedBirim.BirimAdi,
                                    UrtHarBirimPntr = SelectedBirim.BirimBntr,
                                    UrtHarPlanlamaBagli = false,
                                    UrtHarPlanlamaGuid = Guid.Empty,
                                    UrtHarBirimFiyat = SingleStok.UrtHarBirimFiyat,
                                    UrtHarTutar = SingleStok.UrtHarTutar
                                });
                            }
                            else
                            {
                                // The merge target is searched on stock code and unit plus parti
                                // and lot, or on stock code and unit alone, the same keys as the
                                // duplicate count.
                                var mevcutSatir = new UretimStokDetaylari();
                                // When a parti/lot is chosen, it is written onto the merged line.
                                // Otherwise the line's parti is cleared to '' and its lot to 0,
                                // whatever it held before.
                                if (MyKombineUretimModel.SinglePartiLot != null && MyKombineUretimModel.SinglePartiLot.PartiGuid != Guid.Empty)
                                {
                                    mevcutSatir = MyKombineUretimModel.MyUretimStokDetay.First(i => i.UrtHarStokKodu == SingleStok.UrtHarStokKodu && i.UrtHarBirimPntr == SelectedBirim.BirimBntr && i.UrtHarPartiKodu == MyKombineUretimModel.SinglePartiLot.PartiKodu && i.UrtLotNo == MyKombineUretimModel.SinglePartiLot.PartiLotNo);
                                    mevcutSatir.UrtHarPartiKodu = MyKombineUretimModel.SinglePartiLot.PartiKodu;
                                    mevcutSatir.UrtLotNo = MyKombineUretimModel.SinglePartiLot.PartiLotNo;
                                }
                                else
                                {
                                    mevcutSatir = MyKombineUretimModel.MyUretimStokDetay.First(i => i.UrtHarStokKodu == SingleStok.UrtHarStokKodu && i.UrtHarBirimPntr == SelectedBirim.BirimBntr);
                                    mevcutSatir.UrtHarPartiKodu = "";
                                    mevcutSatir.UrtLotNo = 0;
                                }
                                mevcutSatir.UrtHarIsMerkeziKodu = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziKodu;
                                mevcutSatir.UrtHarIsMerkeziIsmi = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziIsmi;
                                mevcutSatir.UrtHarDepoNo = SingleStok.UrtHarDepoNo;
                                mevcutSatir.UrtHarDepoIsmi = SingleStok.UrtHarDepoIsmi;
                                mevcutSatir.UrtHarMiktar += SingleStok.UrtHarMiktar * SelectedBirim.BirimKatsayisi.Value;
                                mevcutSatir.UrtHarBirimAd = SelectedBirim.BirimAdi;
                                mevcutSatir.UrtHarBirimPntr = SelectedBirim.BirimBntr;
                                mevcutSatir.UrtHarBirimFiyat = SingleStok.UrtHarBirimFiyat;
                                mevcutSatir.UrtHarTutar = SingleStok.UrtHarBirimFiyat * mevcutSatir.UrtHarMiktar;
                            }
                        }
                    }
                    else
                    {
                        // Edit mode: the line is found by its UrtHarGuid, narrowed by parti code
                        // and lot when a parti/lot is chosen, and then overwritten field by field.
                        var duzenlenenSatir = new UretimStokDetaylari();
                        if (MyKombineUretimModel.SinglePartiLot != null && MyKombineUretimModel.SinglePartiLot.PartiGuid != Guid.Empty)
                        {
                            // First throws InvalidOperationException when no line matches the GUID
                            // together with the chosen parti and lot.
                            duzenlenenSatir = MyKombineUretimModel.MyUretimStokDetay.First(i => i.UrtHarGuid == SingleStok.UrtHarGuid && i.UrtHarPartiKodu == MyKombineUretimModel.SinglePartiLot.PartiKodu && i.UrtLotNo == MyKombineUretimModel.SinglePartiLot.PartiLotNo);
                            duzenlenenSatir.UrtHarPartiKodu = MyKombineUretimModel.SinglePartiLot.PartiKodu;
                            duzenlenenSatir.UrtLotNo = MyKombineUretimModel.SinglePartiLot.PartiLotNo;
                        }
                        else
                        {
                            duzenlenenSatir = MyKombineUretimModel.MyUretimStokDetay.First(i => i.UrtHarGuid == SingleStok.UrtHarGuid);
                            duzenlenenSatir.UrtHarPartiKodu = "";
                            duzenlenenSatir.UrtLotNo = 0;
                        }

                        duzenlenenSatir.UrtHarIsMerkeziKodu = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziKodu;
                        duzenlenenSatir.UrtHarIsMerkeziIsmi = MyKombineUretimModel.MyUretimHar.UretimEvrakCinsi == 0 ? "" : SingleStok.UrtHarIsMerkeziIsmi;
                        duzenlenenSatir.UrtHarDepoNo = SingleStok.UrtHarDepoNo;
                        duzenlenenSatir.UrtHarDepoIsmi = SingleStok.UrtHarDepoIsmi;
                        // In edit mode the quantity replaces the old one instead of being added.
                        // It was shown already converted, so it is saved as entered.
                        duzenlenenSatir.UrtHarMiktar = SingleStok.UrtHarMiktar;
                        // Unit name and pointer come from SelectedBirim. Price and total come from
                        // the values rebuilt at the top of the command.
                        duzenlenenSatir.UrtHarBirimAd = SelectedBirim.BirimAdi;
                        duzenlenenSatir.UrtHarBirimPntr = SelectedBirim.BirimBntr;
                        duzenlenenSatir.UrtHarBirimFiyat = SingleStok.UrtHarBirimFiyat;
                        duzenlenenSatir.UrtHarTutar = SingleStok.UrtHarTutar;
                    }

                    // Reached after any path that changed the document; the popup then closes.
                    IsBusy = false;
                    IsEnable = true;
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        /// <summary>
        /// Stores the injected services, applies stored language texts and resets the form: no
        /// picker selection, quantity 1, price and total 0. The data loads are queued with
        /// Device.BeginInvokeOnMainThread, so the constructor returns without waiting for them.
        /// </summary>
        public UrtHarStokEklePopupPageViewModel(IDialogService _dialogService, IDataStoreAsync<Stoklar> _stkServices, IPlgSettingsService _settingsService, ILocalStorageService _localFileService, IDataStoreAsync<IsMerkezleri> _ismerkeziservice, IDataStoreAsync<IsEmriMalzemePlanlama> _isemrimalzemeplanservice, IDataStoreAsync<IsEmirleri> _isemriservice, IDataStoreAsync<Depolar> _deposervice)
        {
            dialogService = _dialogService;
            stkServices = _stkServices;
            settingsService = _settingsService;
            localFileService = _localFileService;
            ismerkeziservice = _ismerkeziservice;
            isemrimalzemeplanservice = _isemrimalzemeplanservice;
            isemriservice = _isemriservice;
            deposervice = _deposervice;
            LoadLanguage();
            IsMerkeziSelectedIndex = -1;
            DepoSelectedIndex = -1;
            BirimSelectedIndex = -1;
            // Quantity starts at 1, so the stock-list mode shows 1 in NumMiktar; the edit mode
            // replaces all three values with the line's own.
            SingleStok.UrtHarMiktar = 1;
            SingleStok.UrtHarBirimFiyat = 0;
            SingleStok.UrtHarTutar = 0;

            // Runs in the order parameters, work centres, warehouses. The edit path waits on
            // loadCompletion, which is set only after all three loads complete without throwing.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                await LoadIsMerkezleri();
                await LoadDepolar();
                loadCompletion.TrySetResult(true);
            });
        }
        /// <summary>
        /// Reads the selected database key from settings, then reads the 'param' file named after
        /// that key, and deserializes it into Myparams. An empty result leaves the current Myparams
        /// in place.
        /// </summary>
        public async Task GetLoadParams()
        {
            var dbName = settingsService.GetValueOrDefault("selectedDB", string.Empty);
            var paramString = await localFileService.ReadFileAsString("MikroDB_V16_" + dbName, "param");
            if (!string.IsNullOrEmpty(paramString))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramString);
            }
        }

        /// <summary>
        /// Fetches the work centres with a null filter and replaces MyIsMerkezi, which raises a
        /// property change.
        /// </summary>
        private async Task LoadIsMerkezleri()
        {
            MyIsMerkezi = await ismerkeziservice.GetItemsAsync(null);
        }
        /// <summary>
        /// Replaces the warehouse list and preselects the first entry when there is one. The edit
        /// path may later move the selection to the line's own warehouse.
        /// </summary>
        private async Task LoadDepolar()
        {
            MyDepolar = await deposervice.GetItemsAsync(null);

            if (MyDepolar.Count > 0)
            {
                DepoSelectedIndex = 0;
            }
        }
        /// <summary>
        /// Runs only when a 'language' setting exists. It parses that setting as a list of page
        /// entries, takes the entries for this page and this view model, and deserializes each
        /// one's detail JSON. A missing entry yields a default language object; with no setting at
        /// all, the lazy getters supply defaults.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var lang = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", string.Empty));
                var langPage = lang.FirstOrDefault(i => i.MobilLangPage ==@"UrtHarStokEklePopupPageLanguage");
                var langModels = lang.FirstOrDefault(i => i.MobilLangPage == @"UrtHarStokEklePopupPageViewModelLanguage");
                LangView = langPage != null ? JsonConvert.DeserializeObject<UrtHarStokEklePopupPageLanguage>(langPage.MobilLangDetail) : new UrtHarStokEklePopupPageLanguage();
                LangModel = langModels != null ? JsonConvert.DeserializeObject<UrtHarStokEklePopupPageViewModelLanguage>(langModels.MobilLangDetail) : new UrtHarStokEklePopupPageViewModelLanguage();
            }

        }
        /// <summary>
        /// Sets the mode from navigationData. Both type checks run on the same object. An object
        /// that matches neither type, or null, leaves the form as the constructor set it.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                var navModel = navigationData as StokListPopupPageViewModel;
                if (navModel != null)
                {
                    IsStokPage = true;
                    SingleStok.UrtHarStokKodu = navModel.SingleStok.StokKodu;
                    SingleStok.UrtHarStokIsmi = navModel.SingleStok.StokIsmi;
                    SingleStok.UrtHarBirimAd = navModel.SingleStok.StokBirim1Ad;
                    SingleStok.UrtHarBirimPntr = 1;
                    // The texts are formatted from the constructor defaults, so quantity shows 1
                    // and price and total show 0.
                    NumMiktar = SingleStok.UrtHarMiktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = SingleStok.UrtHarTutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = SingleStok.UrtHarBirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    MyStokModel = navModel;
                    MyKombineUretimModel = navModel.MyKombineUretimModel;
                    // The unit list is built from the stock's up to four units, skipping any with
                    // a blank name. BirimBntr keeps the unit's own number 1–4 whatever its
                    // position, so a stock with units 1 and 3 named gives two entries with
                    // pointers 1 and 3.
                    ObservableCollection<Birimler> stkBirimlist = new ObservableCollection<Birimler>();
                    var stk = navModel.SingleStok;
                    if (!string.IsNullOrWhiteSpace(stk.StokBirim1Ad))
                    {
                        stkBirimlist.Add(new Birimler { BirimAdi = stk.StokBirim1Ad, BirimKatsayisi = stk.StokBirim1KatSayi, BirimBntr = 1, BirimNetAgirlik = stk.StokBirim1Agirlik });
                    }
                    if (!string.IsNullOrWhiteSpace(stk.StokBirim2Ad))
                    {
                        stkBirimlist.Add(new Birimler { BirimAdi = stk.StokBirim2Ad, BirimKatsayisi = stk.StokBirim2KatSayi, BirimBntr = 2, BirimNetAgirlik = stk.StokBirim2Agirlik });
                    }
                    if (!string.IsNullOrWhiteSpace(stk.StokBirim3Ad))
                    {
                        stkBirimlist.Add(new Birimler { BirimAdi = stk.StokBirim3Ad, BirimKatsayisi = stk.StokBirim3KatSayi, BirimBntr = 3, BirimNetAgirlik = stk.StokBirim3Agirlik });
                    }
                    if (!string.IsNullOrWhiteSpace(stk.StokBirim4Ad))
                    {
                        stkBirimlist.Add(new Birimler { BirimAdi = stk.StokBirim4Ad, BirimKatsayisi = stk.StokBirim4KatSayi, BirimBntr = 4, BirimNetAgirlik = stk.StokBirim4Agirlik });
                    }
                    MyBirimler = stkBirimlist;
                    // Position 0 selects the first listed unit, while SingleStok's pointer was set
                    // to 1 above.
                    BirimSelectedIndex = 0;
                }
            }

            if (navigationData != null)
            {
                var urtmodel = navigationData as KombineUretimPageViewModel;
                if (urtmodel != null)
                {
                    IsStokPage = false;
                    MyKombineUretimModel = urtmodel;
                    // Barcode add takes the stock code, name and first unit from the scanned
                    // stock. Its unit list is built the same way as in the stock-list mode.
                    if (urtmodel.IsBarkodImage)
                    {
                        SingleStok.UrtHarStokKodu = urtmodel.SingleStok.StokKodu;
                        SingleStok.UrtHarStokIsmi = urtmodel.SingleStok.StokIsmi;
                        SingleStok.UrtHarBirimAd = urtmodel.SingleStok.StokBirim1Ad;
                        SingleStok.UrtHarBirimPntr = 1;
                        var stkBirimlist = new ObservableCollection<Birimler>();
                        if (!string.IsNullOrWhiteSpace(urtmodel.SingleStok.StokBirim1Ad))
                        {
                            stkBirimlist.Add(new Birimler { BirimAdi = urtmodel.SingleStok.StokBirim1Ad, BirimKatsayisi = urtmodel.SingleStok.StokBirim1KatSayi, BirimBntr = 1, BirimNetAgirlik = urtmodel.SingleStok.StokBirim1Agirlik });
                        }
                        if (!string.IsNullOrWhiteSpace(urtmodel.SingleStok.StokBirim2Ad))
                        {
                            stkBirimlist.Add(new Birimler { BirimAdi = urtmodel.SingleStok.StokBirim2Ad, BirimKatsayisi = urtmodel.SingleStok.StokBirim2KatSayi, BirimBntr = 2, BirimNetAgirlik = urtmodel.SingleStok.StokBirim2Agirlik });
                        }
                        if (!string.IsNullOrWhiteSpace(urtmodel.SingleStok.StokBirim3Ad))
                        {
                            stkBirimlist.Add(new Birimler { BirimAdi = urtmodel.SingleStok.StokBirim3Ad, BirimKatsayisi = urtmodel.SingleStok.StokBirim3KatSayi, BirimBntr = 3, BirimNetAgirlik = urtmodel.SingleStok.StokBirim3Agirlik });
                        }
                        if (!string.IsNullOrWhiteSpace(urtmodel.SingleStok.StokBirim4Ad))
                        {
                            stkBirimlist.Add(new Birimler { BirimAdi = urtmodel.SingleStok.StokBirim4Ad, BirimKatsayisi = urtmodel.SingleStok.StokBirim4KatSayi, BirimBntr = 4, BirimNetAgirlik = urtmodel.SingleStok.StokBirim4Agirlik });
                        }
                        MyBirimler = stkBirimlist;
                        BirimSelectedIndex = 0;
                    }
                    else
                    {
                        // Edit mode. The line and its stock record are loaded on the main thread,
                        // after the constructor's loads have finished.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            // IndexOf below needs the loaded work-centre and warehouse lists, and
                            // the number texts need the loaded Myparams, so nothing is filled
                            // before this completes.
                            await loadCompletion.Task;
                            SingleStok = urtmodel.SingleUrtStkDetay;
                            NumMiktar = SingleStok.UrtHarMiktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumTutar = SingleStok.UrtHarTutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumBirimFiyat = SingleStok.UrtHarBirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            // The stock record is fetched by the line's stock code to rebuild the
                            // list of its units.
                            var stok = await stkServices.GetItemAsync(i => i.StokKodu == SingleStok.UrtHarStokKodu);

                            var stkBirimlist = new ObservableCollection<Birimler>();
                            if (!string.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                            {
                                stkBirimlist.Add(new Birimler { BirimAdi = stok.StokBirim1Ad, BirimKatsayisi = stok.StokBirim1KatSayi, BirimBntr = 1, BirimNetAgirlik = stok.StokBirim1Agirlik });
                            }
                            if (!string.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                            {
                                stkBirimlist.Add(new Birimler { BirimAdi = stok.StokBirim2Ad, BirimKatsayisi = stok.StokBirim2KatSayi, BirimBntr = 2, BirimNetAgirlik = stok.StokBirim2Agirlik });
                            }
                            if (!string.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                            {
                                stkBirimlist.Add(new Birimler { BirimAdi = stok.StokBirim3Ad, BirimKatsayisi = stok.StokBirim3KatSayi, BirimBntr = 3, BirimNetAgirlik = stok.StokBirim3Agirlik });
                            }
                            if (!string.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                            {
                                stkBirimlist.Add(new Birimler { BirimAdi = stok.StokBirim4Ad, BirimKatsayisi = stok.StokBirim4KatSayi, BirimBntr = 4, BirimNetAgirlik = stok.StokBirim4Agirlik });
                            }
                            MyBirimler = stkBirimlist;
                            // The pointer maps to a position by subtracting one: pointer 2 selects
                            // position 1, the second listed unit.
                            BirimSelectedIndex = SingleStok.UrtHarBirimPntr - 1;

                            if (!string.IsNullOrEmpty(urtmodel.SingleUrtStkDetay.UrtHarIsMerkeziKodu))
                            {
                                // The line's work centre and warehouse are selected in the
                                // pickers. A code not in the loaded list leaves the picker unselected.
                                var secilenIsMerkezi = MyIsMerkezi.FirstOrDefault(i => i.IsMerkezKodu == urtmodel.SingleUrtStkDetay.UrtHarIsMerkeziKodu);
                                IsMerkeziSelectedIndex = MyIsMerkezi.IndexOf(secilenIsMerkezi);
                            }
                            // A warehouse number of 0 or less skips the preselection, which leaves
                            // LoadDepolar's choice of the first warehouse in place.
                            if (urtmodel.SingleUrtStkDetay.UrtHarDepoNo > 0)
                            {
                                var secilenDepo = MyDepolar.FirstOrDefault(i => i.DepoNo == urtmodel.SingleUrtStkDetay.UrtHarDepoNo);
                                DepoSelectedIndex = MyDepolar.IndexOf(secilenDepo);
                            }
                        });
                    }
                }

            }
            // Finishes through the base implementation. The edit-mode filling queued above may
            // still be running when this returns.
            return base.InitializeAsync(navigationData);
        }

    }
}
