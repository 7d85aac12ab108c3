/*
 * Drives a popup in which one line is edited: its unit, Miktar, BirimFiyat, Tutar and discount
 * percentages live in MyStokHizMasIsk, and each has a string mirror (NumMiktar, NumBirimFiyat and
 * so on) that the entries bind to. Values flow from an Entry or Picker passed as the command
 * parameter, into MyStokHizMasIsk, and back out as text formatted with
 * Myparams.KullaniciParams.DecimalHaneSayisi. Editing Miktar or BirimFiyat recomputes Tutar as
 * their product. Editing Tutar derives BirimFiyat back when Miktar is positive. Picking a unit
 * rescales SingleStok's list price by the unit coefficient, after stripping tax when
 * SelectedSatisFiyatListeTanimi is tax-inclusive. Most paths finish by calling
 * IskontoMasrafHesapla once the line's numbers are settled, so any change to the arithmetic must
 * keep that call after the fields are updated.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Behaviors;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using dalsanor.language.Mobile;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public partial class StokEklePopupPageViewModel : ViewModelBase
    {
        #region Değişkenler

        /// <summary>
        /// Backing fields for the bindable properties below. Every setter raises PropertyChanged,
        /// and several getters create a default instance on first read so bindings never receive
        /// null.
        /// </summary>
        bool _isIskonto;
        bool _isMasraf;
        bool _isVergi;
        /// <summary>
        /// When true, PickerBirimSelectCommand still copies the picked unit's data but leaves
        /// BirimFiyat and Tutar as they are instead of recomputing them from the list price.
        /// </summary>
        bool birimFiyatDuzeltme;
        /// <summary>
        /// The line being edited. Every command below reads and writes its Miktar, BirimFiyat,
        /// Tutar, unit and discount fields, so it is the single source the Num text properties are
        /// rebuilt from.
        /// </summary>
        StokHizmetMasrafSatirEkle _myStokHizMasIsk;
        IList<Birimler> _birimlers;
        int _pickerSelectedIndex;
        Birimler _selectedBirim;
        /// <summary>
        /// Culture exposed through MyCulture; falls back to tr-TR when nothing has been assigned.
        /// </summary>
        CultureInfo _myCulture;
        StokListPopupPageViewModel _stkListModel;
        AlinanSiparisPageViewModel _alinanSipModel;
        VerilenSiparisPageViewModel _verilenSipModel;
        KombineTeklifPageViewModel _teklifModel;
        MobilParams _myparams;
        StokEklePopupPageLanguage langView;
        StokEklePopupPageViewModelLanguage langModel;
        SevkiyatPageViewModel _irsModel;
        FaturaPageViewModel _ftrModel;
        MalKabulPageViewModel _alisIrsModel;
        AlisFaturaPageViewModel _alisFtrModel;
        Stoklar _singleStok;
        KayitSecimSayfalarEnum _sayfa;
        StokSatisFiyatListeTanimlari _selectedSatisFiyatListeTanimi;
        /// <summary>
        /// When true, a unit price typed by the user is treated as tax-inclusive, and the
        /// StokToptanVergi share is removed before it is stored in the line.
        /// </summary>
        bool _isVergiAyir;
        bool isStokList;
        /// <summary>
        /// Text mirrors of the numeric line fields. The commands write them after formatting with
        /// the user's decimal setting, and each getter turns null into an empty string.
        /// </summary>
        string numMiktar;
        string numBirimFiyat;
        string numTutar;
        string numIsk1Yuzde;
        string numIsk2Yuzde;
        string numIsk3Yuzde;
        string numIsk4Yuzde;
        string numIsk5Yuzde;
        string numIsk6Yuzde;
        string numIsk1Tutar;
        string numIsk2Tutar;
        string numIsk3Tutar;
        string numIsk4Tutar;
        string numIsk5Tutar;
        string numIsk6Tutar;
        bool _isDescription;

        public bool IsDescription
        {
            get { return _isDescription; }
            set { this._isDescription = value; RaisePropertyChanged(() => IsDescription); }
        }

        public bool IsVergi
        {
            get { return _isVergi; }
            set
            {
                this._isVergi = value;
                RaisePropertyChanged(() => IsVergi);
            }
        }

        public KayitSecimSayfalarEnum Sayfa
        {
            get { return _sayfa; }
            set { this._sayfa = value; RaisePropertyChanged(() => Sayfa); }
        }

        /// <summary>
        /// Exposes the flag that stops a unit change from overwriting a manually set BirimFiyat.
        /// </summary>
        public bool BirimFiyatDuzeltme
        {
            get { return birimFiyatDuzeltme; }
            set { this.birimFiyatDuzeltme = value; RaisePropertyChanged(() => BirimFiyatDuzeltme); }
        }

        public FaturaPageViewModel FtrModel
        {
            get { return _ftrModel; }
            set { this._ftrModel = value; RaisePropertyChanged(() => FtrModel); }
        }

        /// <summary>
        /// Built on first read, so bindings to LangView work without any setter call. The lazily
        /// created instance is stored without raising a change notification.
        /// </summary>
        public StokEklePopupPageLanguage LangView
        {
            get
            {
                return langView == null ? langView = new StokEklePopupPageLanguage() : langView;
            }
            set
            {
                langView = value; RaisePropertyChanged(() => LangView);
            }
        }

        /// <summary>
        /// Source of the alert texts shown when a discount percentage is above 100; created on
        /// first read like LangView.
        /// </summary>
        public StokEklePopupPageViewModelLanguage LangModel
        {
            get
            {
                return langModel == null ? langModel = new StokEklePopupPageViewModelLanguage() : langModel;
            }
            set
            {
                langModel = value; RaisePropertyChanged(() => LangModel);
            }
        }
      
        public bool IsIskonto
        {
            get { return _isIskonto; }
            set {
                this._isIskonto = value;
                RaisePropertyChanged(() => IsIskonto);
            }
        }

        public bool IsMasraf
        {
            get { return _isMasraf; }
            set {
                this._isMasraf = value;
                RaisePropertyChanged(() => IsMasraf);
            }
        }

        /// <summary>
        /// Never null for readers: a blank StokHizmetMasrafSatirEkle is created on first access, so
        /// commands can write into it before any line has been assigned.
        /// </summary>
        public StokHizmetMasrafSatirEkle MyStokHizMasIsk
        {
            get {
                if (_myStokHizMasIsk == null)
                {
                    _myStokHizMasIsk = new StokHizmetMasrafSatirEkle();
                }
                return _myStokHizMasIsk;
            }
            set {
                this._myStokHizMasIsk = value;
                RaisePropertyChanged(() => MyStokHizMasIsk);
            }
        }

        /// <summary>
        /// Defaults to an empty ObservableCollection, so a bound picker sees items added later.
        /// Assigning a new list replaces the instance and notifies.
        /// </summary>
        public IList<Birimler> Birimlers
        {
            get {
                if (_birimlers == null)
                {
                    _birimlers = new System.Collections.ObjectModel.ObservableCollection<Birimler>();
                }
                return _birimlers;
            }
            set {
                this._birimlers = value;
                RaisePropertyChanged(() => Birimlers);
            }
        }

        /// <summary>
        /// Never null: an empty Birimler is returned until PickerBirimSelectCommand stores the
        /// picked item here.
        /// </summary>
        public Birimler SelectedBirim
        {
            get {
                if (_selectedBirim == null)
                {
                    _selectedBirim = new Birimler();
                }
                return _selectedBirim;
            }
            set {
                this._selectedBirim = value;
                RaisePropertyChanged(() => SelectedBirim);
            }
        }

        /// <summary>
        /// Bindable picker index. PickerBirimSelectCommand reads the Picker's own SelectedIndex,
        /// not this property.
        /// </summary>
        public int PickerSelectedIndex
        {
            get { return _pickerSelectedIndex; }
            set {
                this._pickerSelectedIndex = value;
                RaisePropertyChanged(() => PickerSelectedIndex);
            }
        }

        /// <summary>
        /// Falls back to the tr-TR culture when no culture has been set.
        /// </summary>
        public CultureInfo MyCulture
        {
            get
            {
                if (_myCulture == null)
                {
                    _myCulture = new CultureInfo("tr-TR");
                }
                return _myCulture;
            }
            set
            {
                _myCulture = value;
                RaisePropertyChanged(()=> MyCulture);
            }

        }

        public StokListPopupPageViewModel StkListModel
        {
            get {
                return _stkListModel;
            }
            set {
                this._stkListModel = value;
                RaisePropertyChanged(() => StkListModel);
            }
        }

        public bool IsStokList
        {
            get { return isStokList; }
            set { this.isStokList = value; RaisePropertyChanged(() => IsStokList); }
        }

        public AlinanSiparisPageViewModel AlinanSipModel
        {
            get { return _alinanSipModel; }
            set {
                this._alinanSipModel = value;
                RaisePropertyChanged(() => AlinanSipModel);
            }
        }

        /// <summary>
        /// Created empty on first read. The commands take
        /// Myparams.KullaniciParams.DecimalHaneSayisi from it as the format for every number they
        /// turn back into text.
        /// </summary>
        public MobilParams Myparams
        {
            get {
                if (_myparams == null)
                {
                    _myparams = new MobilParams();
                }
                return _myparams;
            }
            set {
                this._myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }

        public SevkiyatPageViewModel IrsModel
        {
            get { return _irsModel; }
            set {
                this._irsModel = value;
                RaisePropertyChanged(() => IrsModel);
            }
        }

        /// <summary>
        /// Supplies StokSatisFiyati and StokToptanVergi for price derivation. A blank Stoklar is
        /// created when none has been assigned.
        /// </summary>
        public Stoklar SingleStok
        {
            get {
                if (_singleStok == null)
                {
                    _singleStok = new Stoklar();
                }
                return _singleStok;
            }
            set {
                this._singleStok = value;
                RaisePropertyChanged(() => SingleStok);
            }
        }

        public MalKabulPageViewModel AlisIrsModel
        {
            get { return _alisIrsModel; }
            set {
                this._alisIrsModel = value;
                RaisePropertyChanged(() => AlisIrsModel);
            }
        }

        public AlisFaturaPageViewModel AlisFtrModel
        {
            get { return _alisFtrModel; }
            set {
                this._alisFtrModel = value;
                RaisePropertyChanged(() => AlisFtrModel);
            }
        }

        public KombineTeklifPageViewModel TeklifModel
        {
            get { return _teklifModel; }
            set {
                this._teklifModel = value;
                RaisePropertyChanged(() => TeklifModel);
            }
        }

        public VerilenSiparisPageViewModel VerilenSipModel
        {
            get { return _verilenSipModel; }
            set {
                this._verilenSipModel = value;
                RaisePropertyChanged(() => VerilenSipModel);
            }
        }

        /// <summary>
        /// Its SfiyatKdvDahil flag decides whether SingleStok's list price includes tax and must be
        /// divided by one plus the rate before use.
        /// </summary>
        public StokSatisFiyatListeTanimlari SelectedSatisFiyatListeTanimi
        {
            get {
                if (_selectedSatisFiyatListeTanimi == null)
                {
                    _selectedSatisFiyatListeTanimi = new StokSatisFiyatListeTanimlari();
                }
                return _selectedSatisFiyatListeTanimi;
            }
            set {
                this._selectedSatisFiyatListeTanimi = value;
                RaisePropertyChanged(() => SelectedSatisFiyatListeTanimi);
            }
        }

        public bool IsVergiAyir
        {
            get
            {
                return _isVergiAyir;
            }
            set
            {
                _isVergiAyir = value;
                RaisePropertyChanged(() => IsVergiAyir);
            }
        }

        /// <summary>
        /// Returns an empty string instead of null so the bound entry always has text. Every Num
        /// property below follows the same pattern.
        /// </summary>
        public string NumMiktar
        {
            get
            {
                return string.IsNullOrEmpty(numMiktar) ? "" : numMiktar;
            }
            set
            {
                this.numMiktar = value; RaisePropertyChanged(() => NumMiktar);
            }
        }

        public string NumBirimFiyat
        {
            get
            {
                return string.IsNullOrEmpty(numBirimFiyat) ? "" : numBirimFiyat;
            }
            set
            {
                this.numBirimFiyat = value; RaisePropertyChanged(() => NumBirimFiyat);
            }
        }

        public string NumTutar
        {
            get
            {
                return string.IsNullOrEmpty(numTutar) ? "" : numTutar;
            }
            set
            {
                this.numTutar = value;RaisePropertyChanged(() => NumTutar);
            }
        }

        /// <summary>
        /// Text of the first discount percentage. TxtIsk1YuzdeValueChengedCommand converts it into
        /// Iskonto1Yuzde.
        /// </summary>
        public string NumIsk1Yuzde
        {
            get
            {
                return string.IsNullOrEmpty(numIsk1Yuzde) ? "" : numIsk1Yuzde;
            }
            set
            {
                this.numIsk1Yuzde = value; RaisePropertyChanged(() => NumIsk1Yuzde);
            }
        }

        public string NumIsk2Yuzde
        {
            get
            {
                return string.IsNullOrEmpty(numIsk2Yuzde) ? "" : numIsk2Yuzde;
            }
            set
            {
                this.numIsk2Yuzde = value; RaisePropertyChanged(() => NumIsk2Yuzde);
            }
        }

        public string NumIsk3Yuzde
        {
            get
            {
                return string.IsNullOrEmpty(numIsk3Yuzde) ? "" : numIsk3Yuzde;
            }
            set
            {
                this.numIsk3Yuzde = value; RaisePropertyChanged(() => NumIsk3Yuzde);
            }
        }

        public string NumIsk4Yuzde
        {
            get
            {
                return string.IsNullOrEmpty(numIsk4Yuzde) ? "" : numIsk4Yuzde;
            }
            set
            {
                this.numIsk4Yuzde = value; RaisePropertyChanged(() => NumIsk4Yuzde);
            }
        }

        public string NumIsk5Yuzde
        {
            get
            {
                return string.IsNullOrEmpty(numIsk5Yuzde) ? "" : numIsk5Yuzde;
            }
            set
            {
                this.numIsk5Yuzde = value; RaisePropertyChanged(() => NumIsk5Yuzde);
            }
        }

        public string NumIsk6Yuzde
        {
            get
            {
                return string.IsNullOrEmpty(numIsk6Yuzde) ? "" : numIsk6Yuzde;
            }
            set
            {
                this.numIsk6Yuzde = value; RaisePropertyChanged(() => NumIsk6Yuzde);
            }
        }

        /// <summary>
        /// Text of the first discount amount; like the other Tutar mirrors, null reads as an empty
        /// string.
        /// </summary>
        public string NumIsk1Tutar
        {
            get
            {
                return string.IsNullOrEmpty(numIsk1Tutar) ? "" : numIsk1Tutar;
            }
            set
            {
                this.numIsk1Tutar = value; RaisePropertyChanged(() => NumIsk1Tutar);
            }
        }

        public string NumIsk2Tutar
        {
            get
            {
                return string.IsNullOrEmpty(numIsk2Tutar) ? "" : numIsk2Tutar;
            }
            set
            {
                this.numIsk2Tutar = value; RaisePropertyChanged(() => NumIsk2Tutar);
            }
        }

        public string NumIsk3Tutar
        {
            get
            {
                return string.IsNullOrEmpty(numIsk3Tutar) ? "" : numIsk3Tutar;
            }
            set
            {
                this.numIsk3Tutar = value; RaisePropertyChanged(() => NumIsk3Tutar);
            }
        }

        public string NumIsk4Tutar
        {
            get
            {
                return string.IsNullOrEmpty(numIsk4Tutar) ? "" : numIsk4Tutar;
            }
            set
            {
                this.numIsk4Tutar = value; RaisePropertyChanged(() => NumIsk4Tutar);
            }
        }

        public string NumIsk5Tutar
        {
            get
            {
                return string.IsNullOrEmpty(numIsk5Tutar) ? "" : numIsk5Tutar;
            }
            set
            {
                this.numIsk5Tutar = value; RaisePropertyChanged(() => NumIsk5Tutar);
            }
        }

        public string NumIsk6Tutar
        {
            get
            {
                return string.IsNullOrEmpty(numIsk6Tutar) ? "" : numIsk6Tutar;
            }
            set
            {
                this.numIsk6Tutar = value; RaisePropertyChanged(() => NumIsk6Tutar);
            }
        }

        #endregion

        #region Servisler

        private IDataStoreAsync<Stoklar> stkServices;
        /// <summary>
        /// Used by the discount percentage commands to show an alert when a value above 100 is
        /// entered.
        /// </summary>
        private architecture.Services.Dialog.IDialogService dialogService;
        private architecture.Services.Settings.IPlgSettingsService settingsService;
        private architecture.Services.LocalStorage.ILocalStorageService localFileService;
        private IDataStoreAsync<DovizKurlariBase> dovizkuruservices;
        private IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        private IDataStoreAsync<StokSatisFiyatListeTanimlari> _satisFiyatServices;

        #endregion

        #region Komutlar
        /// <summary>
        /// Each read builds a new Command. This one only pops the current popup through
        /// NavigationService.
        /// </summary>
        public ICommand BtnPageCloseCommand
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
        /// Copies a Switch's IsToggled into IsIskonto. The Switch itself must be the command
        /// parameter, otherwise the call does nothing.
        /// </summary>
        public ICommand SwitchIsIskontoCommand
        {
            get
            {
                return new Command((o) =>
                {
                    Switch sender = o as Switch;

                    if (sender == null)
                        return;

                    IsIskonto = sender.IsToggled;
                });
            }
        }

        /// <summary>
        /// Same as SwitchIsIskontoCommand, but it sets IsMasraf.
        /// </summary>
        public ICommand SwitchIsIsMasrafCommand
        {
            get
            {
                return new Command((o) =>
                {
                    Switch sender = o as Switch;

                    if (sender == null)
                        return;

                    IsMasraf = sender.IsToggled;
                });
            }
        }

        /// <summary>
        /// Runs when the unit picker changes. A negative SelectedIndex, meaning no selection,
        /// changes nothing. Otherwise it stores the picked unit and copies BirimAdi, BirimBntr,
        /// BirimNetAgirlik and BirimKatsayisi into the line. Unless BirimFiyatDuzeltme is set, it
        /// then recomputes BirimFiyat and Tutar from the list price. Discounts are not recomputed
        /// here.
        /// </summary>
        public ICommand PickerBirimSelectCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    Picker sender = o as Picker;
                    if(sender.SelectedIndex >=0)
                    {
                        SelectedBirim = sender.SelectedItem as Birimler;
                        MyStokHizMasIsk.BirimAd = SelectedBirim.BirimAdi;
                        MyStokHizMasIsk.Birimpntr = SelectedBirim.BirimBntr;
                        MyStokHizMasIsk.NetMiktar = SelectedBirim.BirimNetAgirlik.Value;
                        MyStokHizMasIsk.BirimKatSayi = SelectedBirim.BirimKatsayisi.Value;
                        if (!(BirimFiyatDuzeltme))
                        {
                            // A BirimBntr above 1 rescales the base price by the unit coefficient.
                            // Otherwise the base price is used unchanged.
                            if (SelectedBirim.BirimBntr > 1)
                            {
                                // Removes tax when the price list is tax-inclusive. For example,
                                // 118 with StokToptanVergi 18 gives 118 / 1.18 = 100. Otherwise
                                // the list price is taken as it is.
                                var bazFiyat = SelectedSatisFiyatListeTanimi.SfiyatKdvDahil ? (SingleStok.StokSatisFiyati.Value / (1 + (Convert.ToDouble(SingleStok.StokToptanVergi.Value) / 100))) : SingleStok.StokSatisFiyati.Value;
                                // A negative coefficient multiplies and a positive one divides.
                                // With a base of 100, a coefficient of -12 gives 1200 and 12 gives
                                // about 8.33. These are floating-point values, so a coefficient of
                                // 0 produces infinity instead of an exception.
                                MyStokHizMasIsk.BirimFiyat = MyStokHizMasIsk.BirimKatSayi < 0 ? bazFiyat * Math.Abs(MyStokHizMasIsk.BirimKatSayi) : bazFiyat / MyStokHizMasIsk.BirimKatSayi;

                                // Tutar follows the new price at the current Miktar. For example,
                                // 100/12 × 6 = 50. Both texts are then rewritten in the user's
                                // format.
                                MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            }
                            else
                            {
                                // Same tax stripping as the other branch, but without applying any
                                // coefficient.
                                MyStokHizMasIsk.BirimFiyat = SelectedSatisFiyatListeTanimi.SfiyatKdvDahil ? (SingleStok.StokSatisFiyati.Value / (1 + (Convert.ToDouble(SingleStok.StokToptanVergi.Value) / 100))) : SingleStok.StokSatisFiyati.Value;                                                                
                                MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Handles edits of the Miktar entry, which must be passed as the parameter. Empty text
        /// zeroes Miktar and Tutar and skips the discount recalculation. Text that does not parse
        /// in the current culture is ignored, and the previous values stay.
        /// </summary>
        public ICommand MiktarValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        Entry sender = o as Entry;
                        if (sender != null)
                        {
                            if(string.IsNullOrEmpty(sender.Text))
                            {
                                sender.Text = "";
                                NumMiktar = "";
                                MyStokHizMasIsk.Miktar = 0;
                                MyStokHizMasIsk.Tutar = 0;
                            }
                            else
                            {
                                double miktar;
                                if (!double.TryParse(sender.Text, out miktar))
                                    return;
                                MyStokHizMasIsk.Miktar = miktar;
                                // Tutar is Miktar times BirimFiyat. For example, 3 × 12.5 = 37.5.
                                // All three texts are rewritten afterwards, which also normalises
                                // what the user typed into the configured decimal format.
                                MyStokHizMasIsk.Tutar = MyStokHizMasIsk.Miktar * MyStokHizMasIsk.BirimFiyat;
                                NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);                                
                                // Called only after Miktar and Tutar hold their new values.
                                IskontoMasrafHesapla();
                            }
                            
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Handles edits of the BirimFiyat entry. Empty text zeroes BirimFiyat and Tutar but keeps
        /// Miktar. Unparsable text is ignored.
        /// </summary>
        public ICommand BirimFiyatValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        Entry sender = o as Entry;
                        if (sender != null)
                        {
                            if(string.IsNullOrEmpty(sender.Text))
                            {
                                sender.Text = "";
                                NumBirimFiyat = "";
                                MyStokHizMasIsk.BirimFiyat = 0;
                                MyStokHizMasIsk.Tutar = 0;
                            }
                            else
                            {
                                double birimFiyat;
                                if (!double.TryParse(sender.Text, out birimFiyat))
                                    return;
                                // With IsVergiAyir the typed price is taken as tax-inclusive. For
                                // example, 236 with StokToptanVergi 18 is stored as 236 / 1.18 =
                                // 200.
                                if (IsVergiAyir)
                                    MyStokHizMasIsk.BirimFiyat = birimFiyat / (1 + (Convert.ToDouble(SingleStok.StokToptanVergi) / 100));
                                else
                                    MyStokHizMasIsk.BirimFiyat = birimFiyat;

                                // Tutar is recomputed from the stored price, which may have had
                                // tax removed. For example, 200 × 2 = 400. The text then shows the
                                // net price rather than the typed one.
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
        }

        /// <summary>
        /// Handles edits of the Tutar entry. Empty text zeroes only Tutar and leaves Miktar and
        /// BirimFiyat as they were.
        /// </summary>
        public ICommand TutarValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        Entry sender = o as Entry;
                        if (sender != null)
                        {
                            if(string.IsNullOrEmpty(sender.Text))
                            {
                                sender.Text = "";
                                NumTutar = "";
                                MyStokHizMasIsk.Tutar = 0;
                            }
                            else
                            {

                                // Parses only to validate. The value is converted again below with
                                // the same current culture, so both conversions agree.
                                if (!double.TryParse(sender.Text, out _))
                                    return;
                                // IsBusy brackets the recalculation. Nothing inside awaits, so it
                                // is set and cleared within the same synchronous call.
                                this.IsBusy = true;
                                MyStokHizMasIsk.Tutar = Convert.ToDouble(sender.Text);
                                // BirimFiyat is derived back only for a positive Miktar. For
                                // example, Tutar 50 over Miktar 4 gives 12.5. With Miktar 0 the
                                // total is stored alone, and discounts are not recomputed, which
                                // also avoids dividing by zero.
                                if (MyStokHizMasIsk.Miktar > 0)
                                {
                                    MyStokHizMasIsk.BirimFiyat = MyStokHizMasIsk.Tutar / MyStokHizMasIsk.Miktar;
                                    IskontoMasrafHesapla();
                                }

                                // Rewrites all three texts so the entered total and any derived
                                // price appear in the user's format.
                                NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                                this.IsBusy = false;
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Handles the first discount percentage entry. Empty text sets Iskonto1Yuzde to 0.
        /// Unparsable text is ignored. A value above 100 raises an alert and resets the field.
        /// Anything else is accepted, including negatives and exactly 100. Every path except
        /// unparsable text ends by calling IskontoMasrafHesapla.
        /// </summary>
        public ICommand TxtIsk1YuzdeValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        Entry sender = o as Entry;
                        if (sender != null)
                        {
                            if (string.IsNullOrEmpty(sender.Text))
                            {
                                sender.Text = "";
                                NumIsk1Yuzde = "";
                                MyStokHizMasIsk.Iskonto1Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(sender.Text, out var yuzde))
                                    return;
                                // The alert is not awaited, so the field is cleared and discounts
                                // recomputed without waiting for the user to dismiss the dialog.
                                if (!string.IsNullOrEmpty(sender.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    sender.Text = "";
                                    NumIsk1Yuzde = "";
                                    MyStokHizMasIsk.Iskonto1Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                // Takes its value from the NumIsk1Yuzde text rather than from the
                                // parsed yuzde, so that property must already hold the entry's
                                // text when this runs.
                                MyStokHizMasIsk.Iskonto1Yuzde = Convert.ToDouble(NumIsk1Yuzde);
                            }                         
                            // Reached both after clearing the field and after accepting a value,
                            // so discounts always reflect the current percentage.
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Same rules as the first discount command, applied to Iskonto2Yuzde and NumIsk2Yuzde.
        /// </summary>
        public ICommand TxtIsk2YuzdeValueChengedCommand
        {
            get
            {
                return new Command((o) =>
                {
                    if (o != null)
                    {
                        Entry sender = o as Entry;
                        if (sender != null)
                        {
                            if (string.IsNullOrEmpty(sender.Text))
                            {
                                sender.Text = "";
                                NumIsk2Yuzde = "";
                                MyStokHizMasIsk.Iskonto2Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(sender.Text, out var yuzde))
                                    return;
                                if (!string.IsNullOrEmpty(sender.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    sender.Text = "";
                                    NumIsk2Yuzde = "";
                                    MyStokHizMasIsk.Iskonto2Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                // As in the first discount command, the value is read from the
                                // NumIsk2Yuzde text rather than from the parsed yuzde.
                                MyStokHizMasIsk.Iskonto2Yuzde = Convert.ToDouble(NumIsk2Yuzde);
                            }
                           
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
        #endregion
    }
}
