/*
 * Holds the editing state for one line item, MyStokHizMasIsk, whose prices start from the stock in
 * SingleStok, and keeps its numbers and their display strings in step as the user edits. Each
 * entry's changed command parses the text and writes the number into MyStokHizMasIsk. It then
 * recomputes the dependent value (amount from quantity and price, or price from amount and
 * quantity), reformats the strings with the user's decimal format from Myparams and in most paths
 * calls IskontoMasrafHesapla. The unit picker command copies the chosen unit into the line and,
 * unless BirimFiyatDuzeltme is set, derives a new unit price from the stock's base sale price. The
 * six discount handlers share one flow: empty text zeroes the percentage, a value above 100 raises
 * an alert and resets it, and anything else is stored before IskontoMasrafHesapla runs.
 */
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using dalsanor.language.Mobile;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.ViewModels.StokYonetimi.KayitSecim
{
    public partial class StokEklePageViewModel : dalsanor.architecture.Base.ViewModelBase
    {
        #region Const
        /// <summary>
        /// Repositories and platform services held by the view model; of these, the members below
        /// use only dialogService, which shows the alert when a discount percentage above 100 is
        /// entered.
        /// </summary>
        IDataStoreAsync<Stoklar> stkServices;
        IDialogService dialogService;
        IPlgSettingsService settingsService;
        ILocalStorageService localFileService;
        IDataStoreAsync<DovizKurlariBase> dovizkuruservices;
        IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        #endregion Const

        #region Bool
        /// <summary>
        /// Backing fields of the toggle flags. IsIskonto and IsMasraf are set from the switch
        /// commands further down; IsVergi changes only when the property is assigned.
        /// </summary>
        bool _isIskonto;

        public bool IsIskonto
        {
            get { return _isIskonto; }
            set
            {
                _isIskonto = value;
                RaisePropertyChanged(() => IsIskonto);
            }
        }

        bool _isMasraf;

        public bool IsMasraf
        {
            get { return _isMasraf; }
            set
            {
                _isMasraf = value;
                RaisePropertyChanged(() => IsMasraf);
            }
        }
        bool _isVergi;

        public bool IsVergi
        {
            get { return _isVergi; }
            set
            {
                _isVergi = value;
                RaisePropertyChanged(() => IsVergi);
            }
        }
        KayitSecimSayfalarEnum _sayfa;

        public KayitSecimSayfalarEnum Sayfa
        {
            get { return _sayfa; }
            set { _sayfa = value; RaisePropertyChanged(() => Sayfa); }
        }

        #endregion Bool

        #region Opearation

        private bool birimFiyatDuzeltme;

        /// <summary>
        /// When true, picking a unit still copies the unit's name, pointer, weight and coefficient
        /// into the line, but the unit price and amount are left as they are; when false, the price
        /// is derived again from SingleStok.
        /// </summary>
        public bool BirimFiyatDuzeltme
        {
            get { return birimFiyatDuzeltme; }
            set { birimFiyatDuzeltme = value; RaisePropertyChanged(() => BirimFiyatDuzeltme); }
        }

        StokHizmetMasrafSatirEkle _myStokHizMasIsk;

        /// <summary>
        /// The line being edited. The getter creates an empty instance on first read, so handlers
        /// can write to it without a null check. Assigning a new line does not touch the Num*
        /// display strings, so they must be set separately to match it.
        /// </summary>
        public StokHizmetMasrafSatirEkle MyStokHizMasIsk
        {
            get { if (_myStokHizMasIsk == null) { _myStokHizMasIsk = new StokHizmetMasrafSatirEkle(); } return _myStokHizMasIsk; }
            set { _myStokHizMasIsk = value; RaisePropertyChanged(() => MyStokHizMasIsk); }
        }

        IList<Birimler> _birimlers;

        /// <summary>
        /// Units offered by the picker. Reading it before assignment creates an empty
        /// ObservableCollection; assigning a new list raises a change for the whole property.
        /// </summary>
        public IList<Birimler> Birimlers
        {
            get { if (_birimlers == null) { _birimlers = new ObservableCollection<Birimler>(); } return _birimlers; }
            set { _birimlers = value; RaisePropertyChanged(() => Birimlers); }
        }

        int _pickerSelectedIndex;

        /// <summary>
        /// Stored and announced only; the picker command reads SelectedIndex from the Picker it
        /// receives, not from this property.
        /// </summary>
        public int PickerSelectedIndex
        {
            get { return _pickerSelectedIndex; }
            set { _pickerSelectedIndex = value; RaisePropertyChanged(() => PickerSelectedIndex); }
        }

        Birimler _selectedBirim;

        /// <summary>
        /// Never returns null: a blank Birimler is created on first read when nothing has been
        /// selected yet.
        /// </summary>
        public Birimler SelectedBirim
        {
            get { if (_selectedBirim == null) { _selectedBirim = new Birimler(); } return _selectedBirim; }
            set { _selectedBirim = value; RaisePropertyChanged(() => SelectedBirim); }
        }

        CultureInfo _myCulture;

        /// <summary>
        /// Created lazily as tr-TR. The handlers below call double.TryParse without a culture
        /// argument, so their parsing follows the thread's current culture rather than this value.
        /// </summary>
        public CultureInfo MyCulture
        {
            get { if (_myCulture == null) { _myCulture = new CultureInfo("tr-TR"); } return _myCulture; }
            set { _myCulture = value; RaisePropertyChanged(() => MyCulture); }
        }

        StokListPopupPageViewModel _stkListModel;

        public StokListPopupPageViewModel StkListModel
        {
            get { return _stkListModel; }
            set { _stkListModel = value; RaisePropertyChanged(() => StkListModel); }
        }

        private bool isStokList;

        public bool IsStokList
        {
            get { return isStokList; }
            set { isStokList = value; RaisePropertyChanged(() => IsStokList); }
        }

        /// <summary>
        /// References to document view models, one per document type. None of their getters creates
        /// a default, so each stays null until assigned.
        /// </summary>
        AlinanSiparisPageViewModel _alinanSipModel;

        public AlinanSiparisPageViewModel AlinanSipModel
        {
            get { return _alinanSipModel; }
            set { _alinanSipModel = value; RaisePropertyChanged(() => AlinanSipModel); }
        }

        KombineTeklifPageViewModel _teklifModel;

        public KombineTeklifPageViewModel TeklifModel
        {
            get { return _teklifModel; }
            set { _teklifModel = value; RaisePropertyChanged(() => TeklifModel); }
        }

        MobilParams _myparams;

        /// <summary>
        /// Created lazily if never assigned. KullaniciParams.DecimalHaneSayisi is used as the
        /// ToString format for every quantity, price and amount string written by the handlers.
        /// </summary>
        public MobilParams Myparams
        {
            get { if (_myparams == null) { _myparams = new MobilParams(); } return _myparams; }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
        }

        StokEklePopupPageLanguage langView;

        /// <summary>
        /// Language objects are created on first read, so bindings and alerts always find an
        /// instance; LangModel supplies the title, message and button of the over-100 discount
        /// alert.
        /// </summary>
        public StokEklePopupPageLanguage LangView
        {
            get { if (langView == null) { langView = new StokEklePopupPageLanguage(); } return langView; }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        StokEklePopupPageViewModelLanguage langModel;

        public StokEklePopupPageViewModelLanguage LangModel
        {
            get { if (langModel == null) { langModel = new StokEklePopupPageViewModelLanguage(); } return langModel; }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        SevkiyatPageViewModel _irsModel;

        public SevkiyatPageViewModel IrsModel
        {
            get { return _irsModel; }
            set { _irsModel = value; RaisePropertyChanged(() => IrsModel); }
        }

        FaturaPageViewModel _ftrModel;

        public FaturaPageViewModel FtrModel
        {
            get { return _ftrModel; }
            set { _ftrModel = value; RaisePropertyChanged(() => FtrModel); }
        }

        MalKabulPageViewModel _alisIrsModel;

        public MalKabulPageViewModel AlisIrsModel
        {
            get { return _alisIrsModel; }
            set { _alisIrsModel = value; RaisePropertyChanged(() => AlisIrsModel); }
        }

        AlisFaturaPageViewModel _alisFtrModel;

        public AlisFaturaPageViewModel AlisFtrModel
        {
            get { return _alisFtrModel; }
            set { _alisFtrModel = value; RaisePropertyChanged(() => AlisFtrModel); }
        }
        
        Stoklar _singleStok;

        /// <summary>
        /// Source of the base sale price that the unit picker rescales. The getter returns an empty
        /// Stoklar when none has been assigned.
        /// </summary>
        public Stoklar SingleStok
        {
            get { if (_singleStok == null) { _singleStok = new Stoklar(); } return _singleStok; }
            set { _singleStok = value; RaisePropertyChanged(() => SingleStok); }
        }       

        #region Commands

        /// <summary>
        /// Each read of the property builds a new Command. Closing pops the popup and does nothing
        /// with the line.
        /// </summary>
        public ICommand BtnPageCloseCommand { get => new Command(async () => { await NavigationService.NavigatePopPupPopAsync(); }); }

        /// <summary>
        /// A parameter that is not a Switch is ignored; otherwise the flag takes the switch's
        /// IsToggled state.
        /// </summary>
        public ICommand SwitchIsIskontoCommand { get => new Command((o) => { Switch e = o as Switch; if (e == null) { return; } IsIskonto = e.IsToggled; }); }

        /// <summary>
        /// Same handling as the discount switch, for the expense flag.
        /// </summary>
        public ICommand SwitchIsIsMasrafCommand { get => new Command((o) => { Switch e = o as Switch; if (e == null) { return; } IsMasraf = e.IsToggled; }); }

        /// <summary>
        /// Runs when the user picks a unit. The Picker reports -1 as SelectedIndex when nothing is
        /// selected, and that case leaves the line unchanged.
        /// </summary>
        public ICommand PickerBirimSelectCommand
        {
            get => new Command(async (o) =>
            {
                Picker e = o as Picker; if (e.SelectedIndex >= 0)
                {
                    SelectedBirim = e.SelectedItem as Birimler;
                    if (SelectedBirim != null)
                    {
                        // The coefficient copied here is the value the price formula below reads,
                        // so it must be set before BirimFiyat is recomputed.
                        MyStokHizMasIsk.BirimAd = SelectedBirim.BirimAdi;
                        MyStokHizMasIsk.Birimpntr = SelectedBirim.BirimBntr;
                        MyStokHizMasIsk.NetMiktar = SelectedBirim.BirimNetAgirlik.Value;
                        MyStokHizMasIsk.BirimKatSayi = SelectedBirim.BirimKatsayisi.Value;

                        // Skipped entirely when BirimFiyatDuzeltme is set. On this path
                        // IskontoMasrafHesapla is not called, so the amount is recomputed without
                        // it.
                        if (!BirimFiyatDuzeltme)
                        {
                            // A unit with BirimBntr above 1 rescales the stock's base sale price by
                            // its coefficient. Any other unit resets the price to the stock's base
                            // sale price.
                            if (SelectedBirim.BirimBntr > 1)
                            {
                                // When the coefficient is negative, the base sale price is
                                // multiplied by its absolute value. Otherwise it is divided by the
                                // coefficient. With a base price of 120, a coefficient of 12 gives 10
                                // and a coefficient of -12 gives 1440. The new price is derived
                                // from the stock's base sale price, so picking a unit
                                // twice gives the same result.
                                MyStokHizMasIsk.BirimFiyat = MyStokHizMasIsk.BirimKatSayi < 0 ? SingleStok.StokSatisFiyati.Value * Math.Abs(MyStokHizMasIsk.BirimKatSayi) : SingleStok.StokSatisFiyati.Value / MyStokHizMasIsk.BirimKatSayi;
                                // The amount uses the new price and the current quantity: a price
                                // of 10 with quantity 3 gives 30. NumMiktar is not rewritten
                                // because the quantity does not change.
                                MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;

                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            }
                            else
                            {
                                // With BirimBntr of 1 or less, the price goes back to the base
                                // sale price, so switching back to such a unit undoes an earlier
                                // rescale. With base 120 and quantity 2, the amount becomes 240.
                                MyStokHizMasIsk.BirimFiyat = SingleStok.StokSatisFiyati.Value;
                                MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;

                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            }
                        }
                    }
                }
            });
        }

        #endregion Commands

        #region Changed

        /// <summary>
        /// Quantity entry changed. On a valid number, the amount follows as quantity times unit
        /// price: 3 at 12.5 gives 37.5.
        /// </summary>
        public ICommand MiktarValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            // Clearing the entry sets the quantity and amount to zero but keeps
                            // the unit price. NumTutar keeps its earlier text, and
                            // IskontoMasrafHesapla is not called on this path.
                            e.Text = "";
                            NumMiktar = "";
                            MyStokHizMasIsk.Miktar = 0;
                            MyStokHizMasIsk.Tutar = 0;
                        }
                        else
                        {
                            // Text that does not parse, such as a lone minus sign typed on the way
                            // to a number, returns at once and leaves every value as it was.
                            if (!double.TryParse(e.Text, out double miktar)) { return; }
                            MyStokHizMasIsk.Miktar = miktar;
                            MyStokHizMasIsk.Tutar = MyStokHizMasIsk.Miktar * MyStokHizMasIsk.BirimFiyat;

                            // NumMiktar itself is rewritten in the configured decimal format, not
                            // only the derived strings, so all three strings always show the same
                            // precision.
                            NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                            IskontoMasrafHesapla();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Unit price entry changed; this mirrors the quantity handler. A price of 8 with quantity
        /// 5 gives an amount of 40.
        /// </summary>
        public ICommand BirimFiyatValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            // An empty price entry sets both the price and the amount to zero; the
                            // quantity is kept and IskontoMasrafHesapla is not called.
                            e.Text = "";
                            NumBirimFiyat = "";
                            MyStokHizMasIsk.BirimFiyat = 0;
                            MyStokHizMasIsk.Tutar = 0;
                        }
                        else
                        {
                            // Unparsable text leaves the previous price and amount in effect.
                            if (!double.TryParse(e.Text, out double fiyat)) { return; }
                            MyStokHizMasIsk.BirimFiyat = fiyat;
                            MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;

                            NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                            IskontoMasrafHesapla();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Amount entry changed. This works in the other direction from the two handlers above: the
        /// unit price is derived from the typed amount.
        /// </summary>
        public ICommand TutarValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            // An empty amount entry clears only the amount; the quantity and unit
                            // price keep their values.
                            e.Text = "";
                            NumTutar = "";
                            MyStokHizMasIsk.Tutar = 0;
                        }
                        else
                        {
                            if (!double.TryParse(e.Text, out double tutar)) { return; }
                            // IsBusy is raised around the recalculation and lowered only at the
                            // end of this branch, after all three strings have been reformatted.
                            IsBusy = true;
                            MyStokHizMasIsk.Tutar = tutar;
                            // The quantity guard avoids division by zero. An amount of 50 over
                            // quantity 4 gives a unit price of 12.5. With zero quantity, the typed
                            // amount is stored, the old price stays, and IskontoMasrafHesapla is
                            // skipped.
                            if (MyStokHizMasIsk.Miktar > 0)
                            {
                                MyStokHizMasIsk.BirimFiyat = MyStokHizMasIsk.Tutar / MyStokHizMasIsk.Miktar;
                                IskontoMasrafHesapla();
                            }
                            NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            IsBusy = false;
                        }
                    }
                }
            });
        }

        #region Iskonto1
        /// <summary>
        /// First discount percentage changed. Unlike the quantity handler, IskontoMasrafHesapla
        /// runs on the empty path too, after the percentage is set to zero.
        /// </summary>
        public ICommand TxtIsk1YuzdeValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            e.Text = "";
                            NumIsk1Yuzde = "";
                            MyStokHizMasIsk.Iskonto1Yuzde = 0;
                        }
                        else
                        {
                            // Unparsable text returns before any recalculation, so the previous
                            // percentage stays in effect.
                            if (!double.TryParse(e.Text, out double yuzde)) { return; }
                            // Exactly 100 is accepted. Typing 150 shows the alert, empties the
                            // entry and NumIsk1Yuzde, sets the percentage to zero and
                            // recalculates, then returns so the call after this block does not run
                            // a second time.
                            if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                e.Text = "";
                                NumIsk1Yuzde = "";
                                MyStokHizMasIsk.Iskonto1Yuzde = 0;
                                IskontoMasrafHesapla();
                                return;
                            }
                            MyStokHizMasIsk.Iskonto1Yuzde = Convert.ToDouble(NumIsk1Yuzde);
                        }
                        IskontoMasrafHesapla();
                    }
                }
            });
        }
        public string NumIsk1Yuzde
        {
            get { if (string.IsNullOrEmpty(numIsk1Yuzde)) { return ""; } else { return numIsk1Yuzde; } }
            set { numIsk1Yuzde = value; RaisePropertyChanged(() => NumIsk1Yuzde); }
        }

        private string numIsk1Yuzde;

        /// <summary>
        /// Display string for the first discount's amount; the getter maps null to an empty string
        /// in the same way.
        /// </summary>
        public string NumIsk1Tutar
        {
            get { if (string.IsNullOrEmpty(numIsk1Tutar)) { return ""; } else { return numIsk1Tutar; } }
            set { numIsk1Tutar = value; RaisePropertyChanged(() => NumIsk1Tutar); }
        }

        private string numIsk1Tutar;
        #endregion Iskonto1

        #region Iskonto2
        /// <summary>
        /// Second discount percentage, handled in the same way as the first, including the over-100
        /// reset and the read from NumIsk2Yuzde.
        /// </summary>
        public ICommand TxtIsk2YuzdeValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            e.Text = "";
                            NumIsk2Yuzde = "";
                            MyStokHizMasIsk.Iskonto2Yuzde = 0;
                        }
                        else
                        {
                            if (!double.TryParse(e.Text, out double yuzde)) { return; }
                            if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                e.Text = "";
                                NumIsk2Yuzde = "";
                                MyStokHizMasIsk.Iskonto2Yuzde = 0;
                                IskontoMasrafHesapla();
                                return;
                            }
                            MyStokHizMasIsk.Iskonto2Yuzde = Convert.ToDouble(NumIsk2Yuzde);
                        }
                        IskontoMasrafHesapla();
                    }
                }
            });
        }
        /// <summary>
        /// Empty-string fallback as for the first discount.
        /// </summary>
        public string NumIsk2Yuzde
        {
            get { if (string.IsNullOrEmpty(numIsk2Yuzde)) { return ""; } else { return numIsk2Yuzde; } }
            set { numIsk2Yuzde = value; RaisePropertyChanged(() => NumIsk2Yuzde); }
        }

        private string numIsk2Yuzde;

        public string NumIsk2Tutar
        {
            get { if (string.IsNullOrEmpty(numIsk2Tutar)) { return ""; } else { return numIsk2Tutar; } }
            set { numIsk2Tutar = value; RaisePropertyChanged(() => NumIsk2Tutar); }
        }

        private string numIsk2Tutar;
        #endregion Iskonto2

        #region Iskonto3
        /// <summary>
        /// Third discount percentage; same empty, over-100 and store flow, with the value read from
        /// NumIsk3Yuzde.
        /// </summary>
        public ICommand TxtIsk3YuzdeValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            e.Text = "";
                            NumIsk3Yuzde = "";
                            MyStokHizMasIsk.Iskonto3Yuzde = 0;
                        }
                        else
                        {
                            if (!double.TryParse(e.Text, out double yuzde)) { return; }
                            if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                e.Text = "";
                                NumIsk3Yuzde = "";
                                MyStokHizMasIsk.Iskonto3Yuzde = 0;
                                IskontoMasrafHesapla();
                                return;
                            }
                            MyStokHizMasIsk.Iskonto3Yuzde = Convert.ToDouble(NumIsk3Yuzde);
                        }
                        IskontoMasrafHesapla();
                    }
                }
            });
        }
        /// <summary>
        /// Null maps to an empty string here as well.
        /// </summary>
        public string NumIsk3Yuzde
        {
            get { if (string.IsNullOrEmpty(numIsk3Yuzde)) { return ""; } else { return numIsk3Yuzde; } }
            set { numIsk3Yuzde = value; RaisePropertyChanged(() => NumIsk3Yuzde); }
        }

        private string numIsk3Yuzde;

        public string NumIsk3Tutar
        {
            get { if (string.IsNullOrEmpty(numIsk3Tutar)) { return ""; } else { return numIsk3Tutar; } }
            set { numIsk3Tutar = value; RaisePropertyChanged(() => NumIsk3Tutar); }
        }

        private string numIsk3Tutar;
        #endregion Iskonto3

        #region Iskonto4
        /// <summary>
        /// Fourth discount percentage; same flow, with the stored value taken from NumIsk4Yuzde.
        /// </summary>
        public ICommand TxtIsk4YuzdeValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            e.Text = "";
                            NumIsk4Yuzde = "";
                            MyStokHizMasIsk.Iskonto4Yuzde = 0;
                        }
                        else
                        {
                            if (!double.TryParse(e.Text, out double yuzde)) { return; }
                            if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                e.Text = "";
                                NumIsk4Yuzde = "";
                                MyStokHizMasIsk.Iskonto4Yuzde = 0;
                                IskontoMasrafHesapla();
                                return;
                            }
                            MyStokHizMasIsk.Iskonto4Yuzde = Convert.ToDouble(NumIsk4Yuzde);
                        }
                        IskontoMasrafHesapla();
                    }
                }
            });
        }
        /// <summary>
        /// Empty-string fallback as for the other discounts.
        /// </summary>
        public string NumIsk4Yuzde
        {
            get { if (string.IsNullOrEmpty(numIsk4Yuzde)) { return ""; } else { return numIsk4Yuzde; } }
            set { numIsk4Yuzde = value; RaisePropertyChanged(() => NumIsk4Yuzde); }
        }

        private string numIsk4Yuzde;

        public string NumIsk4Tutar
        {
            get { if (string.IsNullOrEmpty(numIsk4Tutar)) { return ""; } else { return numIsk4Tutar; } }
            set { numIsk4Tutar = value; RaisePropertyChanged(() => NumIsk4Tutar); }
        }

        private string numIsk4Tutar;
        #endregion Iskonto4

        #region Iskonto5
        /// <summary>
        /// Fifth discount percentage; same flow, with the stored value taken from NumIsk5Yuzde.
        /// </summary>
        public ICommand TxtIsk5YuzdeValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            e.Text = "";
                            NumIsk5Yuzde = "";
                            MyStokHizMasIsk.Iskonto5Yuzde = 0;
                        }
                        else
                        {
                            if (!double.TryParse(e.Text, out double yuzde)) { return; }
                            if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                e.Text = "";
                                NumIsk5Yuzde = "";
                                MyStokHizMasIsk.Iskonto5Yuzde = 0;
                                IskontoMasrafHesapla();
                                return;
                            }
                            MyStokHizMasIsk.Iskonto5Yuzde = Convert.ToDouble(NumIsk5Yuzde);
                        }
                        IskontoMasrafHesapla();
                    }
                }
            });
        }
        /// <summary>
        /// Null maps to an empty string here as well.
        /// </summary>
        public string NumIsk5Yuzde
        {
            get { if (string.IsNullOrEmpty(numIsk5Yuzde)) { return ""; } else { return numIsk5Yuzde; } }
            set { numIsk5Yuzde = value; RaisePropertyChanged(() => NumIsk5Yuzde); }
        }

        private string numIsk5Yuzde;

        public string NumIsk5Tutar
        {
            get { if (string.IsNullOrEmpty(numIsk5Tutar)) { return ""; } else { return numIsk5Tutar; } }
            set { numIsk5Tutar = value; RaisePropertyChanged(() => NumIsk5Tutar); }
        }

        private string numIsk5Tutar;
        #endregion Iskonto5

        #region Iskonto6
        /// <summary>
        /// Sixth and last discount percentage; same flow, with the stored value taken from
        /// NumIsk6Yuzde.
        /// </summary>
        public ICommand TxtIsk6YuzdeValueChengedCommand
        {
            get => new Command(o =>
            {
                if (o != null)
                {
                    Entry e = o as Entry;
                    if (e != null)
                    {
                        if (string.IsNullOrEmpty(e.Text))
                        {
                            e.Text = "";
                            NumIsk6Yuzde = "";
                            MyStokHizMasIsk.Iskonto6Yuzde = 0;
                        }
                        else
                        {
                            if (!double.TryParse(e.Text, out double yuzde)) { return; }
                            if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                e.Text = "";
                                NumIsk6Yuzde = "";
                                MyStokHizMasIsk.Iskonto6Yuzde = 0;
                                IskontoMasrafHesapla();
                                return;
                            }
                            MyStokHizMasIsk.Iskonto6Yuzde = Convert.ToDouble(NumIsk6Yuzde);
                        }
                        IskontoMasrafHesapla();
                    }
                }
            });
        }
        /// <summary>
        /// Empty-string fallback as for the other discounts.
        /// </summary>
        public string NumIsk6Yuzde
        {
            get { if (string.IsNullOrEmpty(numIsk6Yuzde)) { return ""; } else { return numIsk6Yuzde; } }
            set { numIsk6Yuzde = value; RaisePropertyChanged(() => NumIsk6Yuzde); }
        }

        private string numIsk6Yuzde;

        public string NumIsk6Tutar
        {
            get { if (string.IsNullOrEmpty(numIsk6Tutar)) { return ""; } else { return numIsk6Tutar; } }
            set { numIsk6Tutar = value; RaisePropertyChanged(() => NumIsk6Tutar); }
        }

        private string numIsk6Tutar;
        #endregion Iskonto6


       
        /// <summary>
        /// Plain flag with change notification; nothing in the handlers above reads or sets it.
        /// </summary>
        public bool IsDescription
        {
            get { return _isDescription; }
            set { _isDescription = value; RaisePropertyChanged(() => IsDescription); }
        }
        bool _isDescription;

        /// <summary>
        /// Formatted quantity text. The handlers rewrite it after each valid edit, and the getter
        /// maps null to an empty string.
        /// </summary>
        public string NumMiktar
        {
            get { if (string.IsNullOrEmpty(numMiktar)) { return ""; } else { return numMiktar; } }
            set { numMiktar = value; RaisePropertyChanged(() => NumMiktar); }
        }
        string numMiktar;
        /// <summary>
        /// Formatted unit price text, written by the price, quantity, amount and unit picker
        /// handlers.
        /// </summary>
        public string NumBirimFiyat
        {
            get { if (string.IsNullOrEmpty(numBirimFiyat)) { return ""; } else { return numBirimFiyat; } }
            set { numBirimFiyat = value; RaisePropertyChanged(() => NumBirimFiyat); }
        }
        string numBirimFiyat;
        /// <summary>
        /// Formatted amount text; every path that recomputes the amount rewrites it in the
        /// configured decimal format.
        /// </summary>
        public string NumTutar
        {
            get { if (string.IsNullOrEmpty(numTutar)) { return ""; } else { return numTutar; } }
            set { numTutar = value; RaisePropertyChanged(() => NumTutar); }
        }
        string numTutar;
        #endregion Changed
        #endregion Opearation
    }
}
