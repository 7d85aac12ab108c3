/*
 * Holds one order line as a flat set of bindable values: an identifier, text fields, optional
 * dates, and optional numeric amounts and numbers. Each property is a private backing field plus a
 * setter that stores the value and then calls OnPropertyChanged from DalsanorModelBase. The setter
 * does no equality check, so assigning the same value again still makes the call. No property is
 * computed from another. Pairs such as a code and its name, or the quantity fields, stay
 * consistent only if whoever fills the object sets them together. Unlike the SQLite-backed sibling
 * models, this class carries no PrimaryKey attribute.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class AlinanSiparisOnay : DalsanorModelBase
    {
        #region Constructor

        /// <summary>
        /// The constructor does no work, so every field starts at its type default: Guid.Empty for
        /// the Guid, and null for the strings and the nullable dates and numbers.
        /// </summary>
        public AlinanSiparisOnay()
        {

        }

        #endregion

        #region Sipariş Onayı Properties

        #region Sipariş Onayı Guid Properties

        /// <summary>
        /// Stays Guid.Empty until a caller assigns it; nothing here generates a new Guid.
        /// </summary>
        private Guid _siparisGuid;
        public Guid SiparisGuid
        {
            get { return _siparisGuid; }
            set
            {
                _siparisGuid = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Sipariş Onayı String Properties

        private string _siparisCinsi;
        public string SiparisCinsi
        {
            get { return _siparisCinsi; }
            set
            {
                _siparisCinsi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable, so an order with no date reads null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _siparisTarih;
        public DateTime? SiparisTarih
        {
            get { return _siparisTarih; }
            set
            {
                _siparisTarih = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Stored independently of SiparisTarih; nothing checks that one date comes before the
        /// other.
        /// </summary>
        private DateTime? _siparisTeslimTarih;
        public DateTime? SiparisTeslimTarih
        {
            get { return _siparisTeslimTarih; }
            set
            {
                _siparisTeslimTarih = value;
                OnPropertyChanged();
            }
        }

        private string _siparisEvrakSeri;

        public string SiparisEvrakSeri
        {
            get { return _siparisEvrakSeri; }
            set
            {
                _siparisEvrakSeri = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable int, so a missing sequence reads null rather than 0.
        /// </summary>
        private int? _siparisEvrakSira;

        public int? SiparisEvrakSira
        {
            get { return _siparisEvrakSira; }
            set
            {
                _siparisEvrakSira = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Kept as its own stored string. Setting SiparisEvrakSeri to "A" and SiparisEvrakSira to 5
        /// leaves this property unchanged (null on a fresh object) until it is assigned explicitly.
        /// </summary>
        private string _siparisEvrakSeriSira;

        public string SiparisEvrakSeriSira
        {
            get { return _siparisEvrakSeriSira; }
            set
            {
                _siparisEvrakSeriSira = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Changing this code does not refresh SiparisMusteriUnvan; the caller must set both.
        /// </summary>
        private string _siparisMusteriKodu;

        public string SiparisMusteriKodu
        {
            get { return _siparisMusteriKodu; }
            set
            {
                _siparisMusteriKodu = value;
                OnPropertyChanged();
            }
        }

        private string _siparisMusteriUnvan;

        public string SiparisMusteriUnvan
        {
            get { return _siparisMusteriUnvan; }
            set
            {
                _siparisMusteriUnvan = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Like the customer pair, this code and SiparisStokIsmi are set separately and are not
        /// cross-checked.
        /// </summary>
        private string _siparisStokKodu;

        public string SiparisStokKodu
        {
            get { return _siparisStokKodu; }
            set
            {
                _siparisStokKodu = value;
                OnPropertyChanged();
            }
        }
        
        private string _siparisStokIsmi;

        public string SiparisStokIsmi
        {
            get { return _siparisStokIsmi; }
            set
            {
                _siparisStokIsmi = value;
                OnPropertyChanged();
            }
        }

        private string _siparisBirim;

        public string SiparisBirim
        {
            get { return _siparisBirim; }
            set
            {
                _siparisBirim = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// A free string with no check against a list of allowed values.
        /// </summary>
        private string _siparisDovizCinsi;

        public string SiparisDovizCinsi
        {
            get { return _siparisDovizCinsi; }
            set
            {
                _siparisDovizCinsi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Not linked to SiparisDepoNo; setting one leaves the other as it was.
        /// </summary>
        private string _siparisDepoIsmi;

        public string SiparisDepoIsmi
        {
            get { return _siparisDepoIsmi; }
            set
            {
                _siparisDepoIsmi = value;
                OnPropertyChanged();
            }
        }

        private string _siparisAciklama;

        public string SiparisAciklama
        {
            get { return _siparisAciklama; }
            set
            {
                _siparisAciklama = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A second, independent text field; nothing merges it with SiparisAciklama.
        /// </summary>
        private string _siparisAciklama2;

        public string SiparisAciklama2
        {
            get { return _siparisAciklama2; }
            set
            {
                _siparisAciklama2 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// SiparisTeslimTuruIsmi is not looked up from this value; both are filled by the caller.
        /// </summary>
        private string _siparisTeslimTuru;

        public string SiparisTeslimTuru
        {
            get { return _siparisTeslimTuru; }
            set
            {
                _siparisTeslimTuru = value;
                OnPropertyChanged();
            }
        }

        private string _siparisTeslimTuruIsmi;

        public string SiparisTeslimTuruIsmi
        {
            get { return _siparisTeslimTuruIsmi; }
            set
            {
                _siparisTeslimTuruIsmi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// SiparisPlasiyerAdiSoyadi is stored separately and is not derived from this code.
        /// </summary>
        private string _siparisPlasiyerKodu;

        public string SiparisPlasiyerKodu
        {
            get { return _siparisPlasiyerKodu; }
            set
            {
                _siparisPlasiyerKodu = value;
                OnPropertyChanged();
            }
        }

        private string _siparisPlasiyerAdiSoyadi;

        public string SiparisPlasiyerAdiSoyadi
        {
            get { return _siparisPlasiyerAdiSoyadi; }
            set
            {
                _siparisPlasiyerAdiSoyadi = value;
                OnPropertyChanged();
            }
        }



        #endregion

        #region Sipariş Onayı Nullable Properties

        /// <summary>
        /// Amounts use nullable double, so null means "not supplied" and arithmetic is binary
        /// floating point; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double? _siparisBirimFiyat;

        public double? SiparisBirimFiyat
        {
            get { return _siparisBirimFiyat; }
            set
            {
                _siparisBirimFiyat = value;
                OnPropertyChanged();
            }
        }

        private double? _siparisMiktar;

        public double? SiparisMiktar
        {
            get { return _siparisMiktar; }
            set
            {
                _siparisMiktar = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Setting SiparisMiktar to 10 and this property to 4 does not make SiparisKalanMiktar 6;
        /// that value is set on its own.
        /// </summary>
        private double? _siparisTeslimMiktari;

        public double? SiparisTeslimMiktari
        {
            get { return _siparisTeslimMiktari; }
            set
            {
                _siparisTeslimMiktari = value;
                OnPropertyChanged();
            }
        }

        private double? _siparisKalanMiktar;

        public double? SiparisKalanMiktar
        {
            get { return _siparisKalanMiktar; }
            set
            {
                _siparisKalanMiktar = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Not computed from SiparisBirimFiyat times SiparisMiktar. A price of 2.5 and a quantity
        /// of 4 leave this property at whatever value was last assigned.
        /// </summary>
        private double? _siparisTutar;

        public double? SiparisTutar
        {
            get { return _siparisTutar; }
            set
            {
                _siparisTutar = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Neither this discount nor SiparisVergi is applied to SiparisTutar by this class.
        /// </summary>
        private double? _siparisToplamIskonto;

        public double? SiparisToplamIskonto
        {
            get { return _siparisToplamIskonto; }
            set
            {
                _siparisToplamIskonto = value;
                OnPropertyChanged();
            }
        }

        private double? _siparisVergi;

        public double? SiparisVergi
        {
            get { return _siparisVergi; }
            set
            {
                _siparisVergi = value;
                OnPropertyChanged();
            }
        }

        private int? _siparisDepoNo;

        public int? SiparisDepoNo
        {
            get { return _siparisDepoNo; }
            set
            {
                _siparisDepoNo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable, so a line with no row number reads null rather than 0.
        /// </summary>
        private int? _siparisSatirNo;

        public int? SiparisSatirNo
        {
            get { return _siparisSatirNo; }
            set
            {
                _siparisSatirNo = value;
                OnPropertyChanged();
            }
        }

        #endregion


        #endregion
    }
}
