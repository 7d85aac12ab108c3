/*
 * Holds one row of the DalsanorCariHesaplar table as a bindable object. Each public property wraps
 * a private backing field and sends every assignment through OnPropertyChanged, which reports that
 * property's own name to any subscribed listener. Properties without NotMapped are persisted
 * columns, and their Key, Required and StringLength attributes describe the row's identity and
 * validation limits. The NotMapped group at the end exists only on the instance and is not read
 * from or written to the table. No setter compares the old and new values, so assigning the same
 * value twice still raises two notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using dalsanor.core.Entities;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace dalsanor.modelentity.ErpSupportsV2
{
    /// <summary>
    /// Maps to the DalsanorCariHesaplar table. Every property setter raises PropertyChanged, so
    /// bound views refresh whenever any field is assigned, including during loading.
    /// </summary>
    [Table("DalsanorCariHesaplar")]
    public class DalsanorCariHesaplar : IEntity,INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a listener subscribes; listeners receive this instance as the sender and the
        /// changed property's name in the event args.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the name of the calling property, so setters
        /// call this with no argument; for example, assigning CariAdi reports "CariAdi". The
        /// null-conditional invoke makes the call do nothing when nobody has subscribed, and
        /// because the method is virtual a subclass can add work around the notification.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        [Key]
        private System.Guid _cariGuid;
        /// <summary>
        /// Primary key of the row. Nothing in this class generates a value, so a new instance keeps
        /// Guid.Empty until a caller assigns one.
        /// </summary>
        [Key]
        public System.Guid CariGuid
        {
            get
            {
                return _cariGuid;
            }
            set
            {
                _cariGuid = value;
                OnPropertyChanged();
            }
        }

        private System.DateTime _cariCreateDate;
        /// <summary>
        /// Non-nullable, so an entity whose date was never set carries DateTime.MinValue rather
        /// than null.
        /// </summary>
        public System.DateTime CariCreateDate
        {
            get
            {
                return _cariCreateDate;
            }
            set
            {
                _cariCreateDate = value;
                OnPropertyChanged();
            }
        }

        private int _cariCreateUser;
        /// <summary>
        /// User identifiers are plain ints and read 0 when unassigned.
        /// </summary>
        public int CariCreateUser
        {
            get
            {
                return _cariCreateUser;
            }
            set
            {
                _cariCreateUser = value;
                OnPropertyChanged();
            }
        }

        private System.DateTime _cariUpdateDate;
        public System.DateTime CariUpdateDate
        {
            get
            {
                return _cariUpdateDate;
            }
            set
            {
                _cariUpdateDate = value;
                OnPropertyChanged();
            }
        }

        private int _cariUpdateUser;
        public int CariUpdateUser
        {
            get
            {
                return _cariUpdateUser;
            }
            set
            {
                _cariUpdateUser = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Non-nullable int code that reads 0 until it is assigned.
        /// </summary>
        private int _cariKodu;
        public int CariKodu
        {
            get
            {
                return _cariKodu;
            }
            set
            {
                _cariKodu = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// StringLength caps the value at 100 characters for validation only. The setter does not
        /// enforce it, so a longer string is stored and announced until something validates the
        /// entity.
        /// </summary>
        [StringLength(100)]
        private string _cariUnvani;
        [StringLength(100)]
        public string CariUnvani
        {
            get
            {
                return _cariUnvani;
            }
            set
            {
                _cariUnvani = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Required makes null fail validation, and by the attribute's default an empty or
        /// whitespace string fails too; StringLength limits the value to 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        private string _cariAdi;
        [Required]
        [StringLength(50)]
        public string CariAdi
        {
            get
            {
                return _cariAdi;
            }
            set
            {
                _cariAdi = value;
                OnPropertyChanged();
            }
        }

        [Required]
        [StringLength(50)]
        private string _cariSoyadi;
        [Required]
        [StringLength(50)]
        public string CariSoyadi
        {
            get
            {
                return _cariSoyadi;
            }
            set
            {
                _cariSoyadi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable byte: null means no value is set, otherwise the value lies between 0 and 255.
        /// </summary>
        private Nullable<byte> _cariTipi;
        public Nullable<byte> CariTipi
        {
            get
            {
                return _cariTipi;
            }
            set
            {
                _cariTipi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable int, so a row with no value here holds null rather than 0.
        /// </summary>
        private Nullable<int> _cariBagliCariKodu;
        public Nullable<int> CariBagliCariKodu
        {
            get
            {
                return _cariBagliCariKodu;
            }
            set
            {
                _cariBagliCariKodu = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Required, so this column must hold a non-empty value for the entity to pass validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        private string _cariEpostaAdresi;
        [Required]
        [StringLength(100)]
        public string CariEpostaAdresi
        {
            get
            {
                return _cariEpostaAdresi;
            }
            set
            {
                _cariEpostaAdresi = value;
                OnPropertyChanged();
            }
        }

        [StringLength(25)]
        private string _cariCepTelNo;
        [StringLength(25)]
        public string CariCepTelNo
        {
            get
            {
                return _cariCepTelNo;
            }
            set
            {
                _cariCepTelNo = value;
                OnPropertyChanged();
            }
        }

        [StringLength(50)]
        private string _cariVergiDairesi;
        [StringLength(50)]
        public string CariVergiDairesi
        {
            get
            {
                return _cariVergiDairesi;
            }
            set
            {
                _cariVergiDairesi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Limited to 11 characters and required. Because the type is string, any leading zeros in
        /// the value are kept.
        /// </summary>
        [Required]
        [StringLength(11)]
        private string _cariVergiNo;
        [Required]
        [StringLength(11)]
        public string CariVergiNo
        {
            get
            {
                return _cariVergiNo;
            }
            set
            {
                _cariVergiNo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Required and at most 16 characters. The value is stored exactly as the caller assigns
        /// it, with no transformation in this class.
        /// </summary>
        [Required]
        [StringLength(16)]
        private string _cariPassword;
        [Required]
        [StringLength(16)]
        public string CariPassword
        {
            get
            {
                return _cariPassword;
            }
            set
            {
                _cariPassword = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Booleans default to false, so a new instance starts with this flag, CariAktif and
        /// CariOnayli all false.
        /// </summary>
        private bool _cariOdemeDuzensiz;
        public bool CariOdemeDuzensiz
        {
            get
            {
                return _cariOdemeDuzensiz;
            }
            set
            {
                _cariOdemeDuzensiz = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The longest text columns in the class; this one and CariBankaHesapAdi are each limited
        /// to 300 characters.
        /// </summary>
        [StringLength(300)]
        private string _cariAciklama;
        [StringLength(300)]
        public string CariAciklama
        {
            get
            {
                return _cariAciklama;
            }
            set
            {
                _cariAciklama = value;
                OnPropertyChanged();
            }
        }

        [StringLength(300)]
        private string _cariBankaHesapAdi;
        [StringLength(300)]
        public string CariBankaHesapAdi
        {
            get
            {
                return _cariBankaHesapAdi;
            }
            set
            {
                _cariBankaHesapAdi = value;
                OnPropertyChanged();
            }
        }

        [StringLength(26)]
        private string _cariBankaHesapNo;
        public string CariBankaHesapNo
        {
            get
            {
                return _cariBankaHesapNo;
            }
            set
            {
                _cariBankaHesapNo = value;
                OnPropertyChanged();
            }
        }

        private bool _cariAktif;
        public bool CariAktif
        {
            get
            {
                return _cariAktif;
            }
            set
            {
                _cariAktif = value;
                OnPropertyChanged();
            }
        }

        private bool _cariOnayli;
        public bool CariOnayli
        {
            get
            {
                return _cariOnayli;
            }
            set
            {
                _cariOnayli = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both coordinates are nullable doubles, so either one can be absent independently of the
        /// other. The class does not check their ranges.
        /// </summary>
        private Nullable<double> _cariEnlem;
        public Nullable<double> CariEnlem
        {
            get
            {
                return _cariEnlem;
            }
            set
            {
                _cariEnlem = value;
                OnPropertyChanged();
            }
        }

        private Nullable<double> _cariBoylam;
        public Nullable<double> CariBoylam
        {
            get
            {
                return _cariBoylam;
            }
            set
            {
                _cariBoylam = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// NotMapped starts the in-memory group. These values are not columns of
        /// DalsanorCariHesaplar, so reloading the entity loses them, and they must be set on each
        /// instance that needs them.
        /// </summary>
        [NotMapped]
        private string _bagliCariUnvan;
        [NotMapped]
        public string BagliCariUnvan
        {
            get
            {
                return _bagliCariUnvan;
            }
            set
            {
                _bagliCariUnvan = value;
                OnPropertyChanged();
            }
        }

        [NotMapped]
        private string _bagliCariAdi;
        [NotMapped]
        public string BagliCariAdi
        {
            get
            {
                return _bagliCariAdi;
            }
            set
            {
                _bagliCariAdi = value;
                OnPropertyChanged();
            }
        }

        [NotMapped]
        private string _bagliCariSoyadi;
        [NotMapped]
        public string BagliCariSoyadi
        {
            get
            {
                return _bagliCariSoyadi;
            }
            set
            {
                _bagliCariSoyadi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This backing field's name starts with a capital C, unlike the others. Only the property
        /// name reaches listeners, so notifications are unaffected.
        /// </summary>
        [NotMapped]
        private string _CariTipiAciklama;
        [NotMapped]
        public string CariTipiAciklama
        {
            get
            {
                return _CariTipiAciklama;
            }
            set
            {
                _CariTipiAciklama = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Not mapped and non-nullable, so the total reads 0 until it is assigned.
        /// </summary>
        [NotMapped]
        private double _cariToplamPuan;
        [NotMapped]
        public double CariToplamPuan
        {
            get
            {
                return _cariToplamPuan;
            }
            set
            {
                _cariToplamPuan = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The backing field and the property have different names. Because CallerMemberName
        /// supplies the property name, assigning AltCariToplamPuan = 12.5 stores 12.5 in
        /// _bagliCariToplamPuan and reports "AltCariToplamPuan" to listeners.
        /// </summary>
        [NotMapped]
        private double _bagliCariToplamPuan;
        [NotMapped]
        public double AltCariToplamPuan
        {
            get
            {
                return _bagliCariToplamPuan;
            }
            set
            {
                _bagliCariToplamPuan = value;
                OnPropertyChanged();
            }
        }
    }
}
