/*
 * Holds one detail row as a sqlite-net table model in which each property stores its value and
 * then raises a change notification through DalsanorModelBase, so bound views refresh after every
 * assignment. Id is generated by the database, and TeklifOzetId is indexed for lookups by that
 * column. The class computes nothing. The amount fields, the six numbered Yuzde/Tutar/SonrasiTutar
 * groups, the KDV fields and TekYekunToplam stay in step only through the code that assigns them.
 * Every assignment notifies, even when the new value equals the old one.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Derives from DalsanorModelBase, which supplies OnPropertyChanged. sqlite-net maps each
    /// public read-write property below to a column named after the property unless it is marked
    /// otherwise.
    /// </summary>
    public class TeklifStokDetaylari : DalsanorModelBase
    {
        private int _id;
        /// <summary>
        /// This is 0 on a new instance, and sqlite-net's Insert writes the generated row id back
        /// into this property, so read it after inserting when the key is needed.
        /// </summary>
        [PrimaryKey,AutoIncrement]
        public int Id
        {
            get => _id;
            set
            {
                // The value is stored before notifying, so a listener that reads Id inside its
                // handler sees the new value. Every setter in this class uses the same
                // store-then-notify order.
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        private int _teklifOzetId;
        /// <summary>
        /// Creates an index on this column when the table is created, so queries that filter by
        /// TeklifOzetId avoid a full scan. It is not a foreign key: sqlite-net does not check that
        /// the referenced value exists, and many rows can share one value.
        /// </summary>
        [Indexed]
        public int TeklifOzetId
        {
            get => _teklifOzetId;
            set
            {
                _teklifOzetId = value;
                OnPropertyChanged(nameof(TeklifOzetId));
            }
        }

        private byte _teklifCinsi;
        /// <summary>
        /// A byte holds 0 to 255, and an unchecked cast from a larger int wraps, so (byte)256
        /// stores 0.
        /// </summary>
        public byte TeklifCinsi
        {
            get => _teklifCinsi;
            set
            {
                _teklifCinsi = value;
                OnPropertyChanged(nameof(TeklifCinsi));
            }
        }

        private DateTime _tekStokTarih;
        /// <summary>
        /// Has no initializer, so a new instance holds DateTime.MinValue until assigned, unlike the
        /// date fields in TeklifToSiparis that start at today's date.
        /// </summary>
        public DateTime TekStokTarih
        {
            get => _tekStokTarih;
            set
            {
                _tekStokTarih = value;
                OnPropertyChanged(nameof(TekStokTarih));
            }
        }

        private string _tekStokEvrakSeri;
        /// <summary>
        /// Series and sequence are two separate columns with no uniqueness rule, so the same pair
        /// can appear on several rows.
        /// </summary>
        public string TekStokEvrakSeri
        {
            get => _tekStokEvrakSeri;
            set
            {
                _tekStokEvrakSeri = value;
                OnPropertyChanged(nameof(TekStokEvrakSeri));
            }
        }

        private int _tekStokEvrakSira;
        public int TekStokEvrakSira
        {
            get => _tekStokEvrakSira;
            set
            {
                _tekStokEvrakSira = value;
                OnPropertyChanged(nameof(TekStokEvrakSira));
            }
        }

        private string _tekStokCariKodu;
        public string TekStokCariKodu
        {
            get => _tekStokCariKodu;
            set
            {
                _tekStokCariKodu = value;
                OnPropertyChanged(nameof(TekStokCariKodu));
            }
        }

        private Guid _tekStokGuid;
        /// <summary>
        /// Never generated here; the value stays at its default until a caller assigns one.
        /// </summary>
        public Guid TekStokGuid
        {
            get => _tekStokGuid;
            set
            {
                _tekStokGuid = value;
                OnPropertyChanged(nameof(TekStokGuid));
            }
        }

        private string _tekStokKodu;
        public string TekStokKodu
        {
            get => _tekStokKodu;
            set
            {
                _tekStokKodu = value;
                OnPropertyChanged(nameof(TekStokKodu));
            }
        }

        private string _tekStokIsmi;
        public string TekStokIsmi
        {
            get => _tekStokIsmi;
            set
            {
                _tekStokIsmi = value;
                OnPropertyChanged(nameof(TekStokIsmi));
            }
        }

        private string _aciklama1;
        public string Aciklama1
        {
            get => _aciklama1;
            set
            {
                _aciklama1 = value;
                OnPropertyChanged(nameof(Aciklama1));
            }
        }

        private string _aciklama2;
        public string Aciklama2
        {
            get => _aciklama2;
            set
            {
                _aciklama2 = value;
                OnPropertyChanged(nameof(Aciklama2));
            }
        }

        private int _tekSatirNo;
        public int TekSatirNo
        {
            get => _tekSatirNo;
            set
            {
                _tekSatirNo = value;
                OnPropertyChanged(nameof(TekSatirNo));
            }
        }

        private double _tekMiktar;
        /// <summary>
        /// Quantities and money values in this class are double, so decimal fractions are
        /// approximate: 0.1 + 0.2 yields 0.30000000000000004, and comparisons or displayed totals
        /// need rounding.
        /// </summary>
        public double TekMiktar
        {
            get => _tekMiktar;
            set
            {
                _tekMiktar = value;
                OnPropertyChanged(nameof(TekMiktar));
            }
        }

        private byte _tekBirimPntr;
        /// <summary>
        /// Nothing ties TekBirimPntr to TekBirimKatSayi or TekBirimAd; changing one leaves the
        /// others as they were, so set all three together.
        /// </summary>
        public byte TekBirimPntr
        {
            get => _tekBirimPntr;
            set
            {
                _tekBirimPntr = value;
                OnPropertyChanged(nameof(TekBirimPntr));
            }
        }

        private double _tekBirimKatSayi;
        public double TekBirimKatSayi
        {
            get => _tekBirimKatSayi;
            set
            {
                _tekBirimKatSayi = value;
                OnPropertyChanged(nameof(TekBirimKatSayi));
            }
        }

        private string _tekBirimAd;
        public string TekBirimAd
        {
            get => _tekBirimAd;
            set
            {
                _tekBirimAd = value;
                OnPropertyChanged(nameof(TekBirimAd));
            }
        }

        private double _tekBirimFiyat;
        /// <summary>
        /// Nothing multiplies TekBirimFiyat by TekMiktar. TekTutar is its own stored value, so a
        /// quantity of 3 at 2.5 gives a TekTutar of 7.5 only if the caller assigns 7.5.
        /// </summary>
        public double TekBirimFiyat
        {
            get => _tekBirimFiyat;
            set
            {
                _tekBirimFiyat = value;
                OnPropertyChanged(nameof(TekBirimFiyat));
            }
        }

        private double _tekTutar;
        public double TekTutar
        {
            get => _tekTutar;
            set
            {
                _tekTutar = value;
                OnPropertyChanged(nameof(TekTutar));
            }
        }

        private double _tekNetAgirlik;
        public double TekNetAgirlik
        {
            get => _tekNetAgirlik;
            set
            {
                _tekNetAgirlik = value;
                OnPropertyChanged(nameof(TekNetAgirlik));
            }
        }

        private double _tekIskonto1Yuzde;
        /// <summary>
        /// First of six numbered groups of three values (Yuzde, Tutar, SonrasiTutar). Setting the
        /// Yuzde recalculates nothing, and the other two fields of the group keep their old values
        /// until the caller assigns them.
        /// </summary>
        public double TekIskonto1Yuzde
        {
            get => _tekIskonto1Yuzde;
            set
            {
                _tekIskonto1Yuzde = value;
                OnPropertyChanged(nameof(TekIskonto1Yuzde));
            }
        }

        private double _tekIskonto1Tutar;
        public double TekIskonto1Tutar
        {
            get => _tekIskonto1Tutar;
            set
            {
                _tekIskonto1Tutar = value;
                OnPropertyChanged(nameof(TekIskonto1Tutar));
            }
        }

        private double _tekIskonto1SonrasiTutar;
        /// <summary>
        /// Stored, not derived: reading it returns the last assigned value, even if TekTutar or
        /// TekIskonto1Tutar have changed since.
        /// </summary>
        public double TekIskonto1SonrasiTutar
        {
            get => _tekIskonto1SonrasiTutar;
            set
            {
                _tekIskonto1SonrasiTutar = value;
                OnPropertyChanged(nameof(TekIskonto1SonrasiTutar));
            }
        }

        private double _tekIskonto2Yuzde;
        public double TekIskonto2Yuzde
        {
            get => _tekIskonto2Yuzde;
            set
            {
                _tekIskonto2Yuzde = value;
                OnPropertyChanged(nameof(TekIskonto2Yuzde));
            }
        }

        private double _tekIskonto2Tutar;
        public double TekIskonto2Tutar
        {
            get => _tekIskonto2Tutar;
            set
            {
                _tekIskonto2Tutar = value;
                OnPropertyChanged(nameof(TekIskonto2Tutar));
            }
        }

        private double _tekIskonto2SonrasiTutar;
        public double TekIskonto2SonrasiTutar
        {
            get => _tekIskonto2SonrasiTutar;
            set
            {
                _tekIskonto2SonrasiTutar = value;
                OnPropertyChanged(nameof(TekIskonto2SonrasiTutar));
            }
        }

        private double _tekIskonto3Yuzde;
        public double TekIskonto3Yuzde
        {
            get => _tekIskonto3Yuzde;
            set
            {
                _tekIskonto3Yuzde = value;
                OnPropertyChanged(nameof(TekIskonto3Yuzde));
            }
        }

        private double _tekIskonto3Tutar;
        public double TekIskonto3Tutar
        {
            get => _tekIskonto3Tutar;
            set
            {
                _tekIskonto3Tutar = value;
                OnPropertyChanged(nameof(TekIskonto3Tutar));
            }
        }

        private double _tekIskonto3SonrasiTutar;
        public double TekIskonto3SonrasiTutar
        {
            get => _tekIskonto3SonrasiTutar;
            set
            {
                _tekIskonto3SonrasiTutar = value;
                OnPropertyChanged(nameof(TekIskonto3SonrasiTutar));
            }
        }

        private double _tekIskonto4Yuzde;
        public double TekIskonto4Yuzde
        {
            get => _tekIskonto4Yuzde;
            set
            {
                _tekIskonto4Yuzde = value;
                OnPropertyChanged(nameof(TekIskonto4Yuzde));
            }
        }

        private double _tekIskonto4Tutar;
        public double TekIskonto4Tutar
        {
            get => _tekIskonto4Tutar;
            set
            {
                _tekIskonto4Tutar = value;
                OnPropertyChanged(nameof(TekIskonto4Tutar));
            }
        }

        private double _tekIskonto4SonrasiTutar;
        public double TekIskonto4SonrasiTutar
        {
            get => _tekIskonto4SonrasiTutar;
            set
            {
                _tekIskonto4SonrasiTutar = value;
                OnPropertyChanged(nameof(TekIskonto4SonrasiTutar));
            }
        }

        private double _tekIskonto5Yuzde;
        public double TekIskonto5Yuzde
        {
            get => _tekIskonto5Yuzde;
            set
            {
                _tekIskonto5Yuzde = value;
                OnPropertyChanged(nameof(TekIskonto5Yuzde));
            }
        }

        private double _tekIskonto5Tutar;
        public double TekIskonto5Tutar
        {
            get => _tekIskonto5Tutar;
            set
            {
                _tekIskonto5Tutar = value;
                OnPropertyChanged(nameof(TekIskonto5Tutar));
            }
        }

        private double _tekIskonto5SonrasiTutar;
        public double TekIskonto5SonrasiTutar
        {
            get => _tekIskonto5SonrasiTutar;
            set
            {
                _tekIskonto5SonrasiTutar = value;
                OnPropertyChanged(nameof(TekIskonto5SonrasiTutar));
            }
        }

        private double _tekIskonto6Yuzde;
        public double TekIskonto6Yuzde
        {
            get => _tekIskonto6Yuzde;
            set
            {
                _tekIskonto6Yuzde = value;
                OnPropertyChanged(nameof(TekIskonto6Yuzde));
            }
        }

        private double _tekIskonto6Tutar;
        public double TekIskonto6Tutar
        {
            get => _tekIskonto6Tutar;
            set
            {
                _tekIskonto6Tutar = value;
                OnPropertyChanged(nameof(TekIskonto6Tutar));
            }
        }

        private double _tekIskonto6SonrasiTutar;
        public double TekIskonto6SonrasiTutar
        {
            get => _tekIskonto6SonrasiTutar;
            set
            {
                _tekIskonto6SonrasiTutar = value;
                OnPropertyChanged(nameof(TekIskonto6SonrasiTutar));
            }
        }

        private byte? _tekStokKdvPntr;
        /// <summary>
        /// Nullable, so null stays distinct from 0 and is written to the database as NULL. Code
        /// reading it must handle HasValue being false.
        /// </summary>
        public byte? TekStokKdvPntr
        {
            get => _tekStokKdvPntr;
            set
            {
                _tekStokKdvPntr = value;
                OnPropertyChanged(nameof(TekStokKdvPntr));
            }
        }

        private int _tekStokKdvYuzde;
        /// <summary>
        /// An int, so whole numbers only: assigning (int)18.5 stores 18, because the cast truncates
        /// toward zero.
        /// </summary>
        public int TekStokKdvYuzde
        {
            get => _tekStokKdvYuzde;
            set
            {
                _tekStokKdvYuzde = value;
                OnPropertyChanged(nameof(TekStokKdvYuzde));
            }
        }

        private double _tekStokKdvTutar;
        public double TekStokKdvTutar
        {
            get => _tekStokKdvTutar;
            set
            {
                _tekStokKdvTutar = value;
                OnPropertyChanged(nameof(TekStokKdvTutar));
            }
        }

        private double _tekYekunToplam;
        /// <summary>
        /// Another stored value. The class does not add TekStokKdvTutar or any discount result into
        /// it, so it reflects only what was last assigned.
        /// </summary>
        public double TekYekunToplam
        {
            get => _tekYekunToplam;
            set
            {
                _tekYekunToplam = value;
                OnPropertyChanged(nameof(TekYekunToplam));
            }
        }
    }
}
