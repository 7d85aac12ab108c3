/*
 * Defines a bindable account record that sqlite-net can store as a table row, holding codes,
 * titles, currency codes and names, tax and e-document settings, contact details, payment plan,
 * region, sector, group, representative, default depots, three balances and pricing fields. Each
 * stored property keeps its value in a private field, and its setter calls the inherited
 * OnPropertyChanged with a literal property name, so listeners see every assignment, including
 * those sqlite-net makes while loading a row. Most value-type columns are nullable, so an absent
 * value reads back as null rather than 0 or false. One computed property, marked [Ignore], is
 * derived from the second title each time it is read and is not stored.
 */
using dalsanor.mobile.Models.Abstract;
using System;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    public class CariHesaplar : DalsanorModelBase
    {
        /// <summary>
        /// The constructor body runs after the field initialisers, so the payment-plan defaults are
        /// already in place here.
        /// </summary>
        public CariHesaplar()
        {
            // IsNewCari is already false by default; assigning it through the setter means
            // OnPropertyChanged is called once during construction.
            IsNewCari = false;
        }

        private int _cariHesapId;
        /// <summary>
        /// CariHesapId is the table key and is filled by sqlite-net on insert, so a new instance
        /// holds 0 until then. CariHesapGuid is a separate value that this class never generates,
        /// so it stays Guid.Empty until it is assigned.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int CariHesapId
        {
            get => _cariHesapId;
            set
            {
                _cariHesapId = value;
                OnPropertyChanged("CariHesapId");
            }
        }

        private Guid _cariHesapGuid;
        public Guid CariHesapGuid
        {
            get => _cariHesapGuid;
            set
            {
                _cariHesapGuid = value;
                OnPropertyChanged("CariHesapGuid");
            }
        }

        /// <summary>
        /// Unlike the summary model's strings, the string fields here have no initialiser, so they
        /// read as null until assigned. Code that concatenates or trims them must allow for null.
        /// </summary>
        private string _cariHesapKodu;
        public string CariHesapKodu
        {
            get => _cariHesapKodu;
            set
            {
                _cariHesapKodu = value;
                OnPropertyChanged("CariHesapKodu");
            }
        }

        private string _cariHesapUnvan1;
        public string CariHesapUnvan1
        {
            get => _cariHesapUnvan1;
            set
            {
                _cariHesapUnvan1 = value;
                OnPropertyChanged("CariHesapUnvan1");
            }
        }

        private string _cariHesapUnvan2;
        public string CariHesapUnvan2
        {
            get => _cariHesapUnvan2;
            set
            {
                _cariHesapUnvan2 = value;
                OnPropertyChanged("CariHesapUnvan2");
            }
        }

        private string _cariHesapUzunIsim;
        public string CariHesapUzunIsim
        {
            get => _cariHesapUzunIsim;
            set
            {
                _cariHesapUzunIsim = value;
                OnPropertyChanged("CariHesapUzunIsim");
            }
        }

        /// <summary>
        /// A nullable byte maps to a column that can hold NULL, and it is kept apart from 0, so a
        /// missing link type is not read as type 0.
        /// </summary>
        private byte? _cariBaglantiTipi;
        public byte? CariBaglantiTipi
        {
            get => _cariBaglantiTipi;
            set
            {
                _cariBaglantiTipi = value;
                OnPropertyChanged("CariBaglantiTipi");
            }
        }

        private string _cariBaglantiTipiIsmi;
        public string CariBaglantiTipiIsmi
        {
            get => _cariBaglantiTipiIsmi;
            set
            {
                _cariBaglantiTipiIsmi = value;
                OnPropertyChanged("CariBaglantiTipiIsmi");
            }
        }

        /// <summary>
        /// The three currency codes are numbered plain, 1 and 2, and each has a matching name
        /// property further down. Keeping a code and its name in step is left to whoever sets them.
        /// </summary>
        private byte? _cariDovizCinsi;
        public byte? CariDovizCinsi
        {
            get => _cariDovizCinsi;
            set
            {
                _cariDovizCinsi = value;
                OnPropertyChanged("CariDovizCinsi");
            }
        }

        private byte? _cariDovizCinsi1;
        public byte? CariDovizCinsi1
        {
            get => _cariDovizCinsi1;
            set
            {
                _cariDovizCinsi1 = value;
                OnPropertyChanged("CariDovizCinsi1");
            }
        }

        private byte? _cariDovizCinsi2;
        public byte? CariDovizCinsi2
        {
            get => _cariDovizCinsi2;
            set
            {
                _cariDovizCinsi2 = value;
                OnPropertyChanged("CariDovizCinsi2");
            }
        }

        private string _cariDovizIsmi;
        public string CariDovizIsmi
        {
            get => _cariDovizIsmi;
            set
            {
                _cariDovizIsmi = value;
                OnPropertyChanged("CariDovizIsmi");
            }
        }

        private string _cariDovizIsmi1;
        public string CariDovizIsmi1
        {
            get => _cariDovizIsmi1;
            set
            {
                _cariDovizIsmi1 = value;
                OnPropertyChanged("CariDovizIsmi1");
            }
        }

        private string _cariDovizIsmi2;
        public string CariDovizIsmi2
        {
            get => _cariDovizIsmi2;
            set
            {
                _cariDovizIsmi2 = value;
                OnPropertyChanged("CariDovizIsmi2");
            }
        }

        private string _cariVergiDairesi;
        public string CariVergiDairesi
        {
            get => _cariVergiDairesi;
            set
            {
                _cariVergiDairesi = value;
                OnPropertyChanged("CariVergiDairesi");
            }
        }

        private string _cariVergiNo;
        public string CariVergiNo
        {
            get => _cariVergiNo;
            set
            {
                _cariVergiNo = value;
                OnPropertyChanged("CariVergiNo");
            }
        }

        private string _cariEposta;
        public string CariEposta
        {
            get => _cariEposta;
            set
            {
                _cariEposta = value;
                OnPropertyChanged("CariEposta");
            }
        }

        /// <summary>
        /// Nullable flags give three states (true, false and null), so a check such as `== true`
        /// treats null the same as false, while `!= false` treats it as true.
        /// </summary>
        private bool? _cariEfaturaAktif;
        public bool? CariEfaturaAktif
        {
            get => _cariEfaturaAktif;
            set
            {
                _cariEfaturaAktif = value;
                OnPropertyChanged("CariEfaturaAktif");
            }
        }

        /// <summary>
        /// Each start date is nullable and independent of its matching active flag; the class does
        /// not enforce that a date exists when the flag is true.
        /// </summary>
        private DateTime? _cariEFaturaBaslangicTarihi;
        public DateTime? CariEFaturaBaslangicTarihi
        {
            get => _cariEFaturaBaslangicTarihi;
            set
            {
                _cariEFaturaBaslangicTarihi = value;
                OnPropertyChanged("CariEFaturaBaslangicTarihi");
            }
        }

        private bool? _cariEIrsaliyeAktif;
        public bool? CariEIrsaliyeAktif
        {
            get => _cariEIrsaliyeAktif;
            set
            {
                _cariEIrsaliyeAktif = value;
                OnPropertyChanged("CariEIrsaliyeAktif");
            }
        }

        private DateTime? _cariEIrsaliyeBaslangicTarihi;
        public DateTime? CariEIrsaliyeBaslangicTarihi
        {
            get => _cariEIrsaliyeBaslangicTarihi;
            set
            {
                _cariEIrsaliyeBaslangicTarihi = value;
                OnPropertyChanged("CariEIrsaliyeBaslangicTarihi");
            }
        }

        private string _cariCepTelefon;
        public string CariCepTelefon
        {
            get => _cariCepTelefon;
            set
            {
                _cariCepTelefon = value;
                OnPropertyChanged("CariCepTelefon");
            }
        }

        /// <summary>
        /// A new instance starts with plan number 0 paired with the plan name below. Together they
        /// form the default payment plan until a load or an assignment overwrites both.
        /// </summary>
        private int? _cariHesapOdemePlaniNo = 0;
        public int? CariHesapOdemePlaniNo
        {
            get => _cariHesapOdemePlaniNo;
            set
            {
                _cariHesapOdemePlaniNo = value;
                OnPropertyChanged("CariHesapOdemePlaniNo");
            }
        }

        /// <summary>
        /// This default name is only set at construction. Changing CariHesapOdemePlaniNo later does
        /// not update it, so the two properties must be set together.
        /// </summary>
        private string _cariHesapOdemePlaniAdi = "PEŞİN";
        public string CariHesapOdemePlaniAdi
        {
            get => _cariHesapOdemePlaniAdi;
            set
            {
                _cariHesapOdemePlaniAdi = value;
                OnPropertyChanged("CariHesapOdemePlaniAdi");
            }
        }

        private string _cariBolgeKodu;
        public string CariBolgeKodu
        {
            get => _cariBolgeKodu;
            set
            {
                _cariBolgeKodu = value;
                OnPropertyChanged("CariBolgeKodu");
            }
        }

        private string _cariBolgeIsmi;
        public string CariBolgeIsmi
        {
            get => _cariBolgeIsmi;
            set
            {
                _cariBolgeIsmi = value;
                OnPropertyChanged("CariBolgeIsmi");
            }
        }

        private string _cariSektorKodu;
        public string CariSektorKodu
        {
            get => _cariSektorKodu;
            set
            {
                _cariSektorKodu = value;
                OnPropertyChanged("CariSektorKodu");
            }
        }

        private string _cariSektorIsmi;
        public string CariSektorIsmi
        {
            get => _cariSektorIsmi;
            set
            {
                _cariSektorIsmi = value;
                OnPropertyChanged("CariSektorIsmi");
            }
        }

        private string _cariGrupKodu;
        public string CariGrupKodu
        {
            get => _cariGrupKodu;
            set
            {
                _cariGrupKodu = value;
                OnPropertyChanged("CariGrupKodu");
            }
        }

        private string _cariGrupIsmi;
        public string CariGrupIsmi
        {
            get => _cariGrupIsmi;
            set
            {
                _cariGrupIsmi = value;
                OnPropertyChanged("CariGrupIsmi");
            }
        }

        private string _cariTemsilciKodu;
        public string CariTemsilciKodu
        {
            get => _cariTemsilciKodu;
            set
            {
                _cariTemsilciKodu = value;
                OnPropertyChanged("CariTemsilciKodu");
            }
        }

        private string _cariTemsilciIsmi;
        public string CariTemsilciIsmi
        {
            get => _cariTemsilciIsmi;
            set
            {
                _cariTemsilciIsmi = value;
                OnPropertyChanged("CariTemsilciIsmi");
            }
        }

        /// <summary>
        /// The depot numbers are nullable ints, so null means no default depot rather than depot 0.
        /// </summary>
        private int? _cariVarsayilanGirisDepo;
        public int? CariVarsayilanGirisDepo
        {
            get => _cariVarsayilanGirisDepo;
            set
            {
                _cariVarsayilanGirisDepo = value;
                OnPropertyChanged("CariVarsayilanGirisDepo");
            }
        }

        private int? _cariVarsayilanCikisDepo;
        public int? CariVarsayilanCikisDepo
        {
            get => _cariVarsayilanCikisDepo;
            set
            {
                _cariVarsayilanCikisDepo = value;
                OnPropertyChanged("CariVarsayilanCikisDepo");
            }
        }

        /// <summary>
        /// The three balances are nullable doubles; null marks a balance that was never set, as
        /// distinct from 0.0.
        /// </summary>
        private double? _cariAnaDovizBakiye;
        public double? CariAnaDovizBakiye
        {
            get => _cariAnaDovizBakiye;
            set
            {
                _cariAnaDovizBakiye = value;
                OnPropertyChanged("CariAnaDovizBakiye");
            }
        }

        private double? _cariAlternatifDovizBakiye;
        public double? CariAlternatifDovizBakiye
        {
            get => _cariAlternatifDovizBakiye;
            set
            {
                _cariAlternatifDovizBakiye = value;
                OnPropertyChanged("CariAlternatifDovizBakiye");
            }
        }

        private double? _cariOrjinalDovizBakiye;
        public double? CariOrjinalDovizBakiye
        {
            get => _cariOrjinalDovizBakiye;
            set
            {
                _cariOrjinalDovizBakiye = value;
                OnPropertyChanged("CariOrjinalDovizBakiye");
            }
        }

        private string _cariSatisIskontoKodu;
        public string CariSatisIskontoKodu
        {
            get => _cariSatisIskontoKodu;
            set
            {
                _cariSatisIskontoKodu = value;
                OnPropertyChanged("CariSatisIskontoKodu");
            }
        }

        private int? _cariSatisFiyatNo;
        public int? CariSatisFiyatNo
        {
            get => _cariSatisFiyatNo;
            set
            {
                _cariSatisFiyatNo = value;
                OnPropertyChanged("CariSatisFiyatNo");
            }
        }

        private bool? _cariPerakende;
        public bool? CariPerakende
        {
            get => _cariPerakende;
            set
            {
                _cariPerakende = value;
                OnPropertyChanged("CariPerakende");
            }
        }

        /// <summary>
        /// This is a stored column like the others: it has no [Ignore], so its value is written and
        /// read back with the row.
        /// </summary>
        private bool _isNewCari;
        public bool IsNewCari
        {
            get => _isNewCari;
            set
            {
                _isNewCari = value;
                OnPropertyChanged("IsNewCari");
            }
        }

        /// <summary>
        /// [Ignore] keeps this property out of the sqlite-net table, so it is neither stored nor
        /// loaded.
        /// </summary>
        [Ignore]
        public bool IsCariUnvan2Visible
        {
            get
            {
                // The getter recomputes the value from CariHesapUnvan2 on every read. For example,
                // null, "" and "  " all give false, while "A" gives true.
                if (string.IsNullOrWhiteSpace(CariHesapUnvan2))
                {
                    _isCariUnvan2Visible = false;
                }
                else
                {
                    _isCariUnvan2Visible = true;
                }

                // Setting CariHesapUnvan2 calls OnPropertyChanged only for "CariHesapUnvan2".
                // Listeners bound to this property re-read it only when something calls
                // OnPropertyChanged with "IsCariUnvan2Visible".
                return _isCariUnvan2Visible;
            }

            // Whatever the setter stores is overwritten on the next read, so assigning true while
            // the second title is empty still reads back false. Its only lasting effect is the
            // notification.
            set
            {
                _isCariUnvan2Visible = value;
                OnPropertyChanged("IsCariUnvan2Visible");
            }
        }
        /// <summary>
        /// The backing field only caches the most recent computed or assigned value; callers should
        /// go through the getter.
        /// </summary>
        bool _isCariUnvan2Visible;
    }
}
