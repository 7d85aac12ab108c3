/*
 * Declares a flat record whose public properties SQLite-net can map to table columns and whose
 * setters report each change through OnPropertyChanged, inherited from DalsanorModelBase. Every
 * property has the same shape: a private backing field, a getter that returns it, and a setter
 * that stores the new value and then passes the property's own name, taken with nameof, to
 * OnPropertyChanged. No setter validates, rounds, compares with the old value or touches another
 * property. So assigning the same value twice reports two changes, and values that look related
 * are never recalculated. Every value-typed property is nullable except TeklifGuid, so a row can
 * hold null where no value was given.
 */
#region USINGS
using SQLite;
using dalsanor.mobile.Models.Abstract;
using System;
#endregion

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// One quotation line operation, carrying line data plus status and closing details. It has no
    /// primary key attribute, so SQLite-net cannot update or delete rows of this type by key.
    /// </summary>
    public class TeklifOperasyonlari : DalsanorModelBase
    {
        /// <summary>
        /// Identifies the parent quotation that this line belongs to. Guid below is a separate,
        /// nullable value.
        /// </summary>
        private Guid _teklifGuid;
        /// <summary>
        /// This is the only value-typed property here that is not nullable, so it can never hold
        /// null. An instance whose TeklifGuid is never assigned keeps the type's default value.
        /// </summary>
        public Guid TeklifGuid
        {
            get => _teklifGuid;
            set
            {
                // The field is written before the notice goes out, so a listener that reads the
                // property in response already sees the new value. Every setter in the class uses
                // this order, and swapping the two lines would hand listeners the old value.
                _teklifGuid = value;
                OnPropertyChanged(nameof(TeklifGuid));
            }
        }
        private string _teklifCinsi;
        /// <summary>
        /// Strings are kept exactly as assigned, with no trimming, case change or length check.
        /// Null and an empty string stay two different values, and a reader must handle both.
        /// </summary>
        public string TeklifCinsi
        {
            get => _teklifCinsi;
            set
            {
                _teklifCinsi = value;
                OnPropertyChanged(nameof(TeklifCinsi));
            }
        }

        /// <summary>
        /// This property is named Guid, which hides System.Guid inside the class. That is why other
        /// members spell out the type as System.Guid where needed.
        /// </summary>
        private Guid? _guid;
        /// <summary>
        /// Assigning TeklifGuid never fills this property, and assigning this one never fills
        /// TeklifGuid. A row can therefore carry a TeklifGuid while this value stays null.
        /// </summary>
        public Guid? Guid
        {
            get => _guid;
            set
            {
                _guid = value;
                // Inside this class, nameof(Guid) yields the text "Guid", the property's name. A
                // listener that filters notices by name must compare against that exact text.
                OnPropertyChanged(nameof(Guid));
            }
        }

        private string _kodu;
        /// <summary>
        /// Kodu, Isim and Birim are set independently of the Teklif-prefixed properties below.
        /// Nothing copies a value between the two groups.
        /// </summary>
        public string Kodu
        {
            get => _kodu;
            set
            {
                _kodu = value;
                OnPropertyChanged(nameof(Kodu));
            }
        }
        private string _isim;
        public string Isim
        {
            get => _isim;
            set
            {
                _isim = value;
                OnPropertyChanged(nameof(Isim));
            }
        }
        private string _birim;
        public string Birim
        {
            get => _birim;
            set
            {
                _birim = value;
                OnPropertyChanged(nameof(Birim));
            }
        }
        /// <summary>
        /// An unexplained integer code. A null means the value was not supplied.
        /// </summary>
        private int? _hareketTipi;
        public int? HareketTipi
        {
            get => _hareketTipi;
            set
            {
                _hareketTipi = value;
                OnPropertyChanged(nameof(HareketTipi));
            }
        }
        private string _teklifFirmaUnvani;
        public string TeklifFirmaUnvani
        {
            get => _teklifFirmaUnvani;
            set
            {
                _teklifFirmaUnvani = value;
                OnPropertyChanged(nameof(TeklifFirmaUnvani));
            }
        }
        private string _teklifEvrakSeri;
        public string TeklifEvrakSeri
        {
            get => _teklifEvrakSeri;
            set
            {
                _teklifEvrakSeri = value;
                OnPropertyChanged(nameof(TeklifEvrakSeri));
            }
        }
        private int? _teklifEvrakSira;
        /// <summary>
        /// For nullable ints, null and 0 are different states. A reader that needs a number must
        /// decide what null means instead of assuming 0.
        /// </summary>
        public int? TeklifEvrakSira
        {
            get => _teklifEvrakSira;
            set
            {
                _teklifEvrakSira = value;
                OnPropertyChanged(nameof(TeklifEvrakSira));
            }
        }
        /// <summary>
        /// A separate stored value, not worked out from TeklifEvrakSeri and TeklifEvrakSira.
        /// Nothing here keeps the three in step, so whoever sets one must set the others.
        /// </summary>
        private string _teklifEvrakSeriSira;
        public string TeklifEvrakSeriSira
        {
            get => _teklifEvrakSeriSira;
            set
            {
                _teklifEvrakSeriSira = value;
                OnPropertyChanged(nameof(TeklifEvrakSeriSira));
            }
        }
        private int? _teklifSiraNo;
        /// <summary>
        /// TeklifSiraNo and TeklifSatirNo further down are separate nullable ints. Setting one
        /// leaves the other unchanged.
        /// </summary>
        public int? TeklifSiraNo
        {
            get => _teklifSiraNo;
            set
            {
                _teklifSiraNo = value;
                OnPropertyChanged(nameof(TeklifSiraNo));
            }
        }
        private DateTime? _teklifEvrakTarihi;
        /// <summary>
        /// DateTime values are stored with whatever Kind the writer supplied. Nothing in this class
        /// converts between local time and UTC.
        /// </summary>
        public DateTime? TeklifEvrakTarihi
        {
            get => _teklifEvrakTarihi;
            set
            {
                _teklifEvrakTarihi = value;
                OnPropertyChanged(nameof(TeklifEvrakTarihi));
            }
        }
        private string _teklifBelgeNo;
        public string TeklifBelgeNo
        {
            get => _teklifBelgeNo;
            set
            {
                _teklifBelgeNo = value;
                OnPropertyChanged(nameof(TeklifBelgeNo));
            }
        }
        private string _teklifCariKodu;
        public string TeklifCariKodu
        {
            get => _teklifCariKodu;
            set
            {
                _teklifCariKodu = value;
                OnPropertyChanged(nameof(TeklifCariKodu));
            }
        }
        private string _teklifCariIsmi;
        public string TeklifCariIsmi
        {
            get => _teklifCariIsmi;
            set
            {
                _teklifCariIsmi = value;
                OnPropertyChanged(nameof(TeklifCariIsmi));
            }
        }
        private DateTime? _teklifBaslangicTarihi;
        /// <summary>
        /// No ordering between TeklifBaslangicTarihi, TeklifGecerlilikTarihi and TeklifVadeTarihi
        /// is checked. Any combination of dates or nulls is accepted.
        /// </summary>
        public DateTime? TeklifBaslangicTarihi
        {
            get => _teklifBaslangicTarihi;
            set
            {
                _teklifBaslangicTarihi = value;
                OnPropertyChanged(nameof(TeklifBaslangicTarihi));
            }
        }
        private DateTime? _teklifGecerlilikTarihi;
        public DateTime? TeklifGecerlilikTarihi
        {
            get => _teklifGecerlilikTarihi;
            set
            {
                _teklifGecerlilikTarihi = value;
                OnPropertyChanged(nameof(TeklifGecerlilikTarihi));
            }
        }
        private DateTime? _teklifVadeTarihi;
        public DateTime? TeklifVadeTarihi
        {
            get => _teklifVadeTarihi;
            set
            {
                _teklifVadeTarihi = value;
                OnPropertyChanged(nameof(TeklifVadeTarihi));
            }
        }
        private int? _teklifVadeGun;
        /// <summary>
        /// Nothing computes TeklifVadeTarihi from this count, or the count from the date. For
        /// example, changing this from 30 to 60 leaves TeklifVadeTarihi as it was.
        /// </summary>
        public int? TeklifVadeGun
        {
            get => _teklifVadeGun;
            set
            {
                _teklifVadeGun = value;
                OnPropertyChanged(nameof(TeklifVadeGun));
            }
        }
        private string _teklifPlasiyerKodu;
        public string TeklifPlasiyerKodu
        {
            get => _teklifPlasiyerKodu;
            set
            {
                _teklifPlasiyerKodu = value;
                OnPropertyChanged(nameof(TeklifPlasiyerKodu));
            }
        }
        private string _teklifPlasiyerAdiSoyadi;
        public string TeklifPlasiyerAdiSoyadi
        {
            get => _teklifPlasiyerAdiSoyadi;
            set
            {
                _teklifPlasiyerAdiSoyadi = value;
                OnPropertyChanged(nameof(TeklifPlasiyerAdiSoyadi));
            }
        }
        private string  _teklifTeslimTuru;
        public string  TeklifTeslimTuru
        {
            get => _teklifTeslimTuru;
            set
            {
                _teklifTeslimTuru = value;
                OnPropertyChanged(nameof(TeklifTeslimTuru));
            }
        }
        /// <summary>
        /// The quantity fields are independent nullable doubles. Nothing here enforces that the
        /// remaining amount equals the quantity minus the completed amount; for example, 10 minus 4
        /// should leave 6, but that has to be kept true by the code that writes these values.
        /// </summary>
        private double? _teklifMiktar;
        public double? TeklifMiktar
        {
            get => _teklifMiktar;
            set
            {
                _teklifMiktar = value;
                OnPropertyChanged(nameof(TeklifMiktar));
            }
        }
        private double? _teklifTamamlananMiktar;
        public double? TeklifTamamlananMiktar
        {
            get => _teklifTamamlananMiktar;
            set
            {
                _teklifTamamlananMiktar = value;
                OnPropertyChanged(nameof(TeklifTamamlananMiktar));
            }
        }
        private double? _teklifKalanMiktar;
        /// <summary>
        /// C# lifts arithmetic on nullable doubles to null when either side is null. So 10 minus a
        /// null completed amount gives null, not 10, and a caller working out a remainder must
        /// substitute a value first.
        /// </summary>
        public double? TeklifKalanMiktar
        {
            get => _teklifKalanMiktar;
            set
            {
                _teklifKalanMiktar = value;
                OnPropertyChanged(nameof(TeklifKalanMiktar));
            }
        }
        private double? _teklifHareketMiktari;
        /// <summary>
        /// TeklifHareketMiktari is not added to, or subtracted from, any other quantity here.
        /// Changing it leaves TeklifMiktar, TeklifTamamlananMiktar and TeklifKalanMiktar untouched.
        /// </summary>
        public double? TeklifHareketMiktari
        {
            get => _teklifHareketMiktari;
            set
            {
                _teklifHareketMiktari = value;
                OnPropertyChanged(nameof(TeklifHareketMiktari));
            }
        }
        private double? _teklifAlisFiyati;
        /// <summary>
        /// TeklifAlisFiyati and TeklifKarOrani are plain stored values. No price or total in this
        /// class is computed from them.
        /// </summary>
        public double? TeklifAlisFiyati
        {
            get => _teklifAlisFiyati;
            set
            {
                _teklifAlisFiyati = value;
                OnPropertyChanged(nameof(TeklifAlisFiyati));
            }
        }
        private double? _teklifKarOrani;
        public double? TeklifKarOrani
        {
            get => _teklifKarOrani;
            set
            {
                _teklifKarOrani = value;
                OnPropertyChanged(nameof(TeklifKarOrani));
            }
        }
        /// <summary>
        /// The gross and net totals and unit prices are stored exactly as given and are not
        /// recalculated when the quantity or the discount changes. A writer that updates one of
        /// them must update the related ones too.
        /// </summary>
        private double? _teklifBrutTutar;
        public double? TeklifBrutTutar
        {
            get => _teklifBrutTutar;
            set
            {
                _teklifBrutTutar = value;
                OnPropertyChanged(nameof(TeklifBrutTutar));
            }
        }
        private double? _teklifNetTutar;
        /// <summary>
        /// Amounts are binary doubles, so 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3.
        /// Compare totals with a tolerance, or round before display, instead of testing for exact
        /// equality.
        /// </summary>
        public double? TeklifNetTutar
        {
            get => _teklifNetTutar;
            set
            {
                _teklifNetTutar = value;
                OnPropertyChanged(nameof(TeklifNetTutar));
            }
        }
        private double? _teklifBrutBirimFiyat;
        public double? TeklifBrutBirimFiyat
        {
            get => _teklifBrutBirimFiyat;
            set
            {
                _teklifBrutBirimFiyat = value;
                OnPropertyChanged(nameof(TeklifBrutBirimFiyat));
            }
        }
        private double? _teklifNetBirimFiyat;
        public double? TeklifNetBirimFiyat
        {
            get => _teklifNetBirimFiyat;
            set
            {
                _teklifNetBirimFiyat = value;
                OnPropertyChanged(nameof(TeklifNetBirimFiyat));
            }
        }
        private string _teklifAciklama;
        public string TeklifAciklama
        {
            get => _teklifAciklama;
            set
            {
                _teklifAciklama = value;
                OnPropertyChanged(nameof(TeklifAciklama));
            }
        }
        private double? _teklifAsgariMiktar;
        /// <summary>
        /// TeklifAsgariMiktar is not compared with TeklifMiktar or any other quantity. A row may
        /// hold a value here that is larger than its quantity.
        /// </summary>
        public double? TeklifAsgariMiktar
        {
            get => _teklifAsgariMiktar;
            set
            {
                _teklifAsgariMiktar = value;
                OnPropertyChanged(nameof(TeklifAsgariMiktar));
            }
        }
        /// <summary>
        /// A short, so the largest value it can hold is 32767. The unit of this duration is not set
        /// here.
        /// </summary>
        private short? _teklifTeslimatSuresi;
        public short? TeklifTeslimatSuresi
        {
            get => _teklifTeslimatSuresi;
            set
            {
                _teklifTeslimatSuresi = value;
                OnPropertyChanged(nameof(TeklifTeslimatSuresi));
            }
        }
        private double? _teklifToplamIskonto;
        /// <summary>
        /// TeklifToplamIskonto and TeklifToplamMasraf are not applied to TeklifNetTutar or
        /// TeklifBrutTutar. Changing either one leaves every total unchanged.
        /// </summary>
        public double? TeklifToplamIskonto
        {
            get => _teklifToplamIskonto;
            set
            {
                _teklifToplamIskonto = value;
                OnPropertyChanged(nameof(TeklifToplamIskonto));
            }
        }
        private double? _teklifToplamMasraf;
        public double? TeklifToplamMasraf
        {
            get => _teklifToplamMasraf;
            set
            {
                _teklifToplamMasraf = value;
                OnPropertyChanged(nameof(TeklifToplamMasraf));
            }
        }
        private string _teklifDovizCinsi;
        public string TeklifDovizCinsi
        {
            get => _teklifDovizCinsi;
            set
            {
                _teklifDovizCinsi = value;
                OnPropertyChanged(nameof(TeklifDovizCinsi));
            }
        }
        private string _teklifAdres;
        public string TeklifAdres
        {
            get => _teklifAdres;
            set
            {
                _teklifAdres = value;
                OnPropertyChanged(nameof(TeklifAdres));
            }
        }
        private string _teklifProjeKodu;
        /// <summary>
        /// TeklifProjeKodu and TeklifProjeAdi are assigned separately, and assigning one never
        /// changes the other. The same holds for TeklifCariKodu and TeklifCariIsmi, and for
        /// TeklifPlasiyerKodu and TeklifPlasiyerAdiSoyadi.
        /// </summary>
        public string TeklifProjeKodu
        {
            get => _teklifProjeKodu;
            set
            {
                _teklifProjeKodu = value;
                OnPropertyChanged(nameof(TeklifProjeKodu));
            }
        }
        private string _teklifProjeAdi;
        public string TeklifProjeAdi
        {
            get => _teklifProjeAdi;
            set
            {
                _teklifProjeAdi = value;
                OnPropertyChanged(nameof(TeklifProjeAdi));
            }
        }
        private string _teklifSorumlu;
        public string TeklifSorumlu
        {
            get => _teklifSorumlu;
            set
            {
                _teklifSorumlu = value;
                OnPropertyChanged(nameof(TeklifSorumlu));
            }
        }
        private int? _teklifSatirNo;
        /// <summary>
        /// Without a primary key or unique constraint declared here, nothing stops two rows from
        /// sharing a TeklifGuid and TeklifSatirNo. Inserting the same values twice yields two rows.
        /// </summary>
        public int? TeklifSatirNo
        {
            get => _teklifSatirNo;
            set
            {
                _teklifSatirNo = value;
                OnPropertyChanged(nameof(TeklifSatirNo));
            }
        }
        /// <summary>
        /// The public property is TekifDurumu1. Both the column name and the notified name come
        /// from the property, so renaming it changes the column and breaks bindings.
        /// </summary>
        private string _tekifDurumu1;
        public string TekifDurumu1
        {
            get => _tekifDurumu1;
            set
            {
                _tekifDurumu1 = value;
                OnPropertyChanged(nameof(TekifDurumu1));
            }
        }
        /// <summary>
        /// A string even though the name suggests a number, so comparisons are done as text. For
        /// example, "10" sorts before "9".
        /// </summary>
        private string _teklifDurumNo;
        public string TeklifDurumNo
        {
            get => _teklifDurumNo;
            set
            {
                _teklifDurumNo = value;
                OnPropertyChanged(nameof(TeklifDurumNo));
            }
        }
        private string _teklifOnaylayanKullanici;
        /// <summary>
        /// TeklifOnaylayanKullanici is free text, stored as given. Nothing here checks it against
        /// TekifDurumu1 or TeklifDurumNo.
        /// </summary>
        public string TeklifOnaylayanKullanici
        {
            get => _teklifOnaylayanKullanici;
            set
            {
                _teklifOnaylayanKullanici = value;
                OnPropertyChanged(nameof(TeklifOnaylayanKullanici));
            }
        }
        private string _teklifKapatmaNedeniKodu;
        /// <summary>
        /// TeklifKapatmaNedeniKodu, TeklifKapatmaNedeniIsmi and TeklifKapatmaNedeniAciklama are
        /// three independent strings. Clearing one leaves the other two in place, so a reader must
        /// check each one.
        /// </summary>
        public string TeklifKapatmaNedeniKodu
        {
            get => _teklifKapatmaNedeniKodu;
            set
            {
                _teklifKapatmaNedeniKodu = value;
                OnPropertyChanged(nameof(TeklifKapatmaNedeniKodu));
            }
        }
        private string _teklifKapatmaNedeniIsmi;
        public string TeklifKapatmaNedeniIsmi
        {
            get => _teklifKapatmaNedeniIsmi;
            set
            {
                _teklifKapatmaNedeniIsmi = value;
                OnPropertyChanged(nameof(TeklifKapatmaNedeniIsmi));
            }
        }
        private string _teklifKapatmaNedeniAciklama;
        public string TeklifKapatmaNedeniAciklama
        {
            get => _teklifKapatmaNedeniAciklama;
            set
            {
                _teklifKapatmaNedeniAciklama = value;
                OnPropertyChanged(nameof(TeklifKapatmaNedeniAciklama));
            }
        }
    }
}
