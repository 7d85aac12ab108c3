/*
 * Describes one bank account as a row for the sqlite-net local store. It holds a Guid, descriptive
 * strings, optional balances, and an auto-increment integer key. Each setter assigns its backing
 * field and then calls OnPropertyChanged from DalsanorModelBase, even if the value did not change.
 * All public properties lack an Ignore attribute, so sqlite-net's default mapping turns each one
 * into a table column. No balance or label is calculated here; the three currency-status strings
 * and the three balances are filled independently by the code that loads the row.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class Bankalar : DalsanorModelBase
    {
        #region Constructor

        /// <summary>
        /// Empty, so the key starts at 0, the Guid at Guid.Empty, and every string and nullable
        /// number at null.
        /// </summary>
        public Bankalar()
        {
           
        }

        #endregion


        #region Banka Properties

        #region Bankalar Guid Properties

        /// <summary>
        /// This Guid is not the table key; Id is. Two rows can therefore share a BankaGuid unless
        /// the loading code prevents it.
        /// </summary>
        private Guid _bankaGuid;
        public Guid BankaGuid
        {
            get { return _bankaGuid; }
            set
            {
                _bankaGuid = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Bankalar String Properties

        /// <summary>
        /// Plain string columns with no Unique, MaxLength or NotNull attributes, so sqlite-net
        /// accepts null or duplicate values in them.
        /// </summary>
        private string _bankaKodu;
        public string BankaKodu
        {
            get { return _bankaKodu; }
            set
            {
                _bankaKodu = value;
                OnPropertyChanged();
            }
        }
        
        private string _bankaIsmi;
        public string BankaIsmi
        {
            get { return _bankaIsmi; }
            set
            {
                _bankaIsmi = value;
                OnPropertyChanged();
            }
        }

        private string _bankaSwiftKodu;
        public string BankaSwiftKodu
        {
            get { return _bankaSwiftKodu; }
            set
            {
                _bankaSwiftKodu = value;
                OnPropertyChanged();
            }
        }

        private string _bankaHesapNo;
        public string BankaHesapNo
        {
            get { return _bankaHesapNo; }
            set
            {
                _bankaHesapNo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored as given; no format check is applied to the account, IBAN or branch strings.
        /// </summary>
        private string _bankaIbanKodu;
        public string BankaIbanKodu
        {
            get { return _bankaIbanKodu; }
            set
            {
                _bankaIbanKodu = value;
                OnPropertyChanged();
            }
        }

        private string _bankaTcmbKodu;
        public string BankaTcmbKodu
        {
            get { return _bankaTcmbKodu; }
            set
            {
                _bankaTcmbKodu = value;
                OnPropertyChanged();
            }
        }

        private string _bankaSubeKodu;
        public string BankaSubeKodu
        {
            get { return _bankaSubeKodu; }
            set
            {
                _bankaSubeKodu = value;
                OnPropertyChanged();
            }
        }

        private string _bankaSubeAdi;
        public string BankaSubeAdi
        {
            get { return _bankaSubeAdi; }
            set
            {
                _bankaSubeAdi = value;
                OnPropertyChanged();
            }
        }

        private string _bankaMusteriNo;
        public string BankaMusteriNo
        {
            get { return _bankaMusteriNo; }
            set
            {
                _bankaMusteriNo = value;
                OnPropertyChanged();
            }
        }
       
        private string _bankaDovizIsmi;
        public string BankaDovizIsmi
        {
            get { return _bankaDovizIsmi; }
            set
            {
                _bankaDovizIsmi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Pairs with BankaAnaDovizBakiye by name only. Setting one does not update the other.
        /// </summary>
        private string _bankaAnaDovizDurum;
        public string BankaAnaDovizDurum
        {
            get { return _bankaAnaDovizDurum; }
            set
            {
                _bankaAnaDovizDurum = value;
                OnPropertyChanged();
            }
        }
       
        private string _bankaAlternatifDovizDurum;
        public string BankaAlternatifDovizDurum
        {
            get { return _bankaAlternatifDovizDurum; }
            set
            {
                _bankaAlternatifDovizDurum = value;
                OnPropertyChanged();
            }
        }

        private string _bankaOrjinalDovizDurum;
        public string BankaOrjinalDovizDurum
        {
            get { return _bankaOrjinalDovizDurum; }
            set
            {
                _bankaOrjinalDovizDurum = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Bankalar Nullable Properties
        
        /// <summary>
        /// Nullable, so a row loaded without a company number reads null rather than 0.
        /// </summary>
        private int? _bankaFirmaNo;
        public int? BankaFirmaNo
        {
            get { return _bankaFirmaNo; }
            set
            {
                _bankaFirmaNo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Typed as byte? here, while BankaToplamBakiyeDurumRaporu uses a string BankaDovizCinsi.
        /// Moving a value between the two needs an explicit conversion, and this type only holds 0
        /// to 255 or null.
        /// </summary>
        private byte? _bankaDovizCinsi;
        public byte? BankaDovizCinsi
        {
            get { return _bankaDovizCinsi; }
            set
            {
                _bankaDovizCinsi = value;
                OnPropertyChanged();
            }
        }
  
        /// <summary>
        /// The three balances are independent nullable doubles. No conversion between them is done,
        /// so a null here does not mean zero in the others.
        /// </summary>
        private double? _bankaAnaDovizBakiye;
        public double? BankaAnaDovizBakiye
        {
            get { return _bankaAnaDovizBakiye; }
            set
            {
                _bankaAnaDovizBakiye = value;
                OnPropertyChanged();
            }
        }
   
        private double? _bankaAlternatifDovizBakiye;
        public double? BankaAlternatifDovizBakiye
        {
            get { return _bankaAlternatifDovizBakiye; }
            set
            {
                _bankaAlternatifDovizBakiye = value;
                OnPropertyChanged();
            }
        }
       
        private double? _bankaOrjinalBakiye;
        public double? BankaOrjinalBakiye
        {
            get { return _bankaOrjinalBakiye; }
            set
            {
                _bankaOrjinalBakiye = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Bankalar Int Properties

        /// <summary>
        /// Marked with sqlite-net's PrimaryKey and AutoIncrement. With a value of 0, insert lets
        /// the database pick the key, and sqlite-net writes the generated key back through this
        /// setter, which also raises OnPropertyChanged.
        /// </summary>
        private int _id;
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #endregion
    }
}
