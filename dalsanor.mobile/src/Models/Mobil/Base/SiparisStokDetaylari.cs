/*
 * Holds the document, stock, unit, quantity, price, six-stage discount, VAT and total values of
 * one record, as properties that sqlite-net can map to a table and that report their changes. Each
 * property works the same way: the getter returns a private field, and the setter stores the new
 * value and then calls OnPropertyChanged with the property's own name as a string literal. The
 * class computes nothing. Amounts and totals are kept exactly as assigned, so whatever fills an
 * instance must keep the related figures consistent with each other.
 */
namespace dalsanor.mobile.Models.Mobil.Base {
    #region Using

    using SQLite;
    using System;
    using dalsanor.mobile.Models.Abstract;


    #endregion
    /// <summary>
    /// OnPropertyChanged is not declared here and is called unqualified, so it comes from
    /// DalsanorModelBase; every setter below depends on it.
    /// </summary>
    public class SiparisStokDetaylari : DalsanorModelBase {
        #region Fields
        /// <summary>
        /// Stays 0 on a new instance until sqlite-net assigns a key during insert.
        /// </summary>
        private int _id;
        private int _siparislerId;
        /// <summary>
        /// The byte fields hold only 0 to 255, so a wider code assigned from another source must be
        /// converted before it fits.
        /// </summary>
        private byte _sipStokEvrakTipi;
        private byte _sipStokSiparisCinsi;
        /// <summary>
        /// A DateTime field that is never set holds DateTime.MinValue, not null, so "no date"
        /// cannot be told apart from that value.
        /// </summary>
        private DateTime _sipStokTarih;
        private string _sipStokEvrakSeri;
        private int _sipStokEvrakSira;
        private string _sipStokCariKodu;
        /// <summary>
        /// Defaults to Guid.Empty until assigned.
        /// </summary>
        private Guid _sipStokGuid;
        private string _sipStokKodu;
        private string _sipStokIsmi;
        private string _aciklama1;
        private string _aciklama2;
        private DateTime _sipTeslimTarihi;
        private int _sipSatirNo;
        /// <summary>
        /// Quantity, price, discount, VAT and total figures are double. Each is stored
        /// independently, and setting one does not update any other.
        /// </summary>
        private double _sipMiktar;
        private byte _sipBirimPntr;
        private double _sipBirimKatSayi;
        private string _sipBirimAd;
        private double _sipBirimFiyat;
        private double _sipTutar;
        private double _sipNetAgirlik;
        private double _sipIskonto1Yuzde;
        private double _sipIskonto1Tutar;
        private double _sipIskonto1SonrasiTutar;
        private double _sipIskonto2Yuzde;
        private double _sipIskonto2Tutar;
        private double _sipIskonto2SonrasiTutar;
        private double _sipIskonto3Yuzde;
        private double _sipIskonto3Tutar;
        private double _sipIskonto3SonrasiTutar;
        private double _sipIskonto4Yuzde;
        private double _sipIskonto4Tutar;
        private double _sipIskonto4SonrasiTutar;
        private double _sipIskonto5Yuzde;
        private double _sipIskonto5Tutar;
        private double _sipIskonto5SonrasiTutar;
        private double _sipIskonto6Yuzde;
        private double _sipIskonto6Tutar;
        private double _sipIskonto6SonrasiTutar;
        /// <summary>
        /// The only nullable field in the class. A null here is kept as NULL in the column, unlike
        /// the non-nullable values, which always hold at least their default.
        /// </summary>
        private byte? _sipStokKdvPntr;
        private int _sipStokKdvYuzde;
        private double _sipStokKdvTutar;
        private double _sipYekunToplam;

        #endregion

        #region Properties
        /// <summary>
        /// sqlite-net makes Id the table's integer primary key and lets SQLite generate it on
        /// insert. After an insert the generated key is written back to the object through this
        /// setter, so listeners get an "Id" change notification at that point.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id {
            get { return _id; }
            // There is no equality check, so every assignment raises a notification even when the
            // value is unchanged. This includes assignments sqlite-net makes while loading rows.
            set {
                _id = value;
                // The string must match the property name exactly. Renaming the property without
                // updating the literal would send notifications under a name no binding
                // recognises.
                OnPropertyChanged("Id");
            }
        }
        /// <summary>
        /// sqlite-net creates an index on this column when the table is created, which speeds
        /// queries that filter or join on SiparislerId. The index does not make the values unique.
        /// </summary>
        [Indexed]
        public int SiparislerId {
            get { return _siparislerId; }
            set {
                _siparislerId = value;
                OnPropertyChanged("SiparislerId");
            }
        }
        public byte SipStokEvrakTipi {
            get { return _sipStokEvrakTipi; }
            set {
                _sipStokEvrakTipi = value;
                OnPropertyChanged("SipStokEvrakTipi");
            }
        }
        public byte SipStokSiparisCinsi {
            get { return _sipStokSiparisCinsi; }
            set {
                _sipStokSiparisCinsi = value;
                OnPropertyChanged("SipStokSiparisCinsi");
            }
        }
        public DateTime SipStokTarih {
            get { return _sipStokTarih; }
            set {
                _sipStokTarih = value;
                OnPropertyChanged("SipStokTarih");
            }
        }
        public string SipStokEvrakSeri {
            get { return _sipStokEvrakSeri; }
            set {
                _sipStokEvrakSeri = value;
                OnPropertyChanged("SipStokEvrakSeri");
            }
        }
        public int SipStokEvrakSira {
            get { return _sipStokEvrakSira; }
            set {
                _sipStokEvrakSira = value;
                OnPropertyChanged("SipStokEvrakSira");
            }
        }
        /// <summary>
        /// Strings default to null, not empty, so code that reads them must allow for null on rows
        /// where they were never set.
        /// </summary>
        public string SipStokCariKodu {
            get { return _sipStokCariKodu; }
            set {
                _sipStokCariKodu = value;
                OnPropertyChanged("SipStokCariKodu");
            }
        }
        public Guid SipStokGuid {
            get { return _sipStokGuid; }
            set {
                _sipStokGuid = value;
                OnPropertyChanged("SipStokGuid");
            }
        }
        public string SipStokKodu {
            get { return _sipStokKodu; }
            set {
                _sipStokKodu = value;
                OnPropertyChanged("SipStokKodu");
            }
        }
        public string SipStokIsmi {
            get { return _sipStokIsmi; }
            set {
                _sipStokIsmi = value;
                OnPropertyChanged("SipStokIsmi");
            }
        }
        public string Aciklama1 {
            get { return _aciklama1; }
            set {
                _aciklama1 = value;
                OnPropertyChanged("Aciklama1");
            }
        }
        public string Aciklama2 {
            get { return _aciklama2; }
            set {
                _aciklama2 = value;
                OnPropertyChanged("Aciklama2");
            }
        }
        public DateTime SipTeslimTarihi {
            get { return _sipTeslimTarihi; }
            set {
                _sipTeslimTarihi = value;
                OnPropertyChanged("SipTeslimTarihi");
            }
        }
        /// <summary>
        /// Stored as given. Nothing here numbers the rows or checks for duplicates.
        /// </summary>
        public int SipSatirNo {
            get { return _sipSatirNo; }
            set {
                _sipSatirNo = value;
                OnPropertyChanged("SipSatirNo");
            }
        }
        public double SipMiktar {
            get { return _sipMiktar; }
            set {
                _sipMiktar = value;
                OnPropertyChanged("SipMiktar");
            }
        }
        /// <summary>
        /// Kept separate from SipBirimKatSayi and SipBirimAd, and the class never relates the
        /// three, so changing one does not update the others.
        /// </summary>
        public byte SipBirimPntr {
            get { return _sipBirimPntr; }
            set {
                _sipBirimPntr = value;
                OnPropertyChanged("SipBirimPntr");
            }
        }
        public double SipBirimKatSayi {
            get { return _sipBirimKatSayi; }
            set {
                _sipBirimKatSayi = value;
                OnPropertyChanged("SipBirimKatSayi");
            }
        }
        public string SipBirimAd {
            get { return _sipBirimAd; }
            set {
                _sipBirimAd = value;
                OnPropertyChanged("SipBirimAd");
            }
        }
        public double SipBirimFiyat {
            get { return _sipBirimFiyat; }
            set {
                _sipBirimFiyat = value;
                OnPropertyChanged("SipBirimFiyat");
            }
        }
        /// <summary>
        /// Not derived from SipMiktar and SipBirimFiyat here. A caller that changes either of those
        /// must set this value itself.
        /// </summary>
        public double SipTutar {
            get { return _sipTutar; }
            set {
                _sipTutar = value;
                OnPropertyChanged("SipTutar");
            }
        }
        public double SipNetAgirlik {
            get { return _sipNetAgirlik; }
            set {
                _sipNetAgirlik = value;
                OnPropertyChanged("SipNetAgirlik");
            }
        }
        /// <summary>
        /// The six discount stages each store a percentage, an amount and an after-discount amount.
        /// None of these setters recalculates the amount or the following stage, so the chain is
        /// only as consistent as the code that fills it.
        /// </summary>
        public double SipIskonto1Yuzde {
            get { return _sipIskonto1Yuzde; }
            set {
                _sipIskonto1Yuzde = value;
                OnPropertyChanged("SipIskonto1Yuzde");
            }
        }
        public double SipIskonto1Tutar {
            get { return _sipIskonto1Tutar; }
            set {
                _sipIskonto1Tutar = value;
                OnPropertyChanged("SipIskonto1Tutar");
            }
        }
        /// <summary>
        /// Changing this does not flow into stage 2. The stage-2 values keep whatever they were
        /// last assigned.
        /// </summary>
        public double SipIskonto1SonrasiTutar {
            get { return _sipIskonto1SonrasiTutar; }
            set {
                _sipIskonto1SonrasiTutar = value;
                OnPropertyChanged("SipIskonto1SonrasiTutar");
            }
        }
        public double SipIskonto2Yuzde {
            get { return _sipIskonto2Yuzde; }
            set {
                _sipIskonto2Yuzde = value;
                OnPropertyChanged("SipIskonto2Yuzde");
            }
        }
        public double SipIskonto2Tutar {
            get { return _sipIskonto2Tutar; }
            set {
                _sipIskonto2Tutar = value;
                OnPropertyChanged("SipIskonto2Tutar");
            }
        }
        public double SipIskonto2SonrasiTutar {
            get { return _sipIskonto2SonrasiTutar; }
            set {
                _sipIskonto2SonrasiTutar = value;
                OnPropertyChanged("SipIskonto2SonrasiTutar");
            }
        }
        public double SipIskonto3Yuzde {
            get { return _sipIskonto3Yuzde; }
            set {
                _sipIskonto3Yuzde = value;
                OnPropertyChanged("SipIskonto3Yuzde");
            }
        }
        public double SipIskonto3Tutar {
            get { return _sipIskonto3Tutar; }
            set {
                _sipIskonto3Tutar = value;
                OnPropertyChanged("SipIskonto3Tutar");
            }
        }
        public double SipIskonto3SonrasiTutar {
            get { return _sipIskonto3SonrasiTutar; }
            set {
                _sipIskonto3SonrasiTutar = value;
                OnPropertyChanged("SipIskonto3SonrasiTutar");
            }
        }
        public double SipIskonto4Yuzde {
            get { return _sipIskonto4Yuzde; }
            set {
                _sipIskonto4Yuzde = value;
                OnPropertyChanged("SipIskonto4Yuzde");
            }
        }
        public double SipIskonto4Tutar {
            get { return _sipIskonto4Tutar; }
            set {
                _sipIskonto4Tutar = value;
                OnPropertyChanged("SipIskonto4Tutar");
            }
        }
        public double SipIskonto4SonrasiTutar {
            get { return _sipIskonto4SonrasiTutar; }
            set {
                _sipIskonto4SonrasiTutar = value;
                OnPropertyChanged("SipIskonto4SonrasiTutar");
            }
        }
        public double SipIskonto5Yuzde {
            get { return _sipIskonto5Yuzde; }
            set {
                _sipIskonto5Yuzde = value;
                OnPropertyChanged("SipIskonto5Yuzde");
            }
        }
        public double SipIskonto5Tutar {
            get { return _sipIskonto5Tutar; }
            set {
                _sipIskonto5Tutar = value;
                OnPropertyChanged("SipIskonto5Tutar");
            }
        }
        public double SipIskonto5SonrasiTutar {
            get { return _sipIskonto5SonrasiTutar; }
            set {
                _sipIskonto5SonrasiTutar = value;
                OnPropertyChanged("SipIskonto5SonrasiTutar");
            }
        }
        public double SipIskonto6Yuzde {
            get { return _sipIskonto6Yuzde; }
            set {
                _sipIskonto6Yuzde = value;
                OnPropertyChanged("SipIskonto6Yuzde");
            }
        }
        public double SipIskonto6Tutar {
            get { return _sipIskonto6Tutar; }
            set {
                _sipIskonto6Tutar = value;
                OnPropertyChanged("SipIskonto6Tutar");
            }
        }
        public double SipIskonto6SonrasiTutar {
            get { return _sipIskonto6SonrasiTutar; }
            set {
                _sipIskonto6SonrasiTutar = value;
                OnPropertyChanged("SipIskonto6SonrasiTutar");
            }
        }
        /// <summary>
        /// Nullable, unlike SipStokKdvYuzde and SipStokKdvTutar, so null must be handled separately
        /// from zero.
        /// </summary>
        public byte? SipStokKdvPntr {
            get { return _sipStokKdvPntr; }
            set {
                _sipStokKdvPntr = value;
                OnPropertyChanged("SipStokKdvPntr");
            }
        }
        /// <summary>
        /// An int, so a fractional percentage cannot be stored and would have to be converted
        /// before assignment.
        /// </summary>
        public int SipStokKdvYuzde {
            get { return _sipStokKdvYuzde; }
            set {
                _sipStokKdvYuzde = value;
                OnPropertyChanged("SipStokKdvYuzde");
            }
        }
        public double SipStokKdvTutar {
            get { return _sipStokKdvTutar; }
            set {
                _sipStokKdvTutar = value;
                OnPropertyChanged("SipStokKdvTutar");
            }
        }
        /// <summary>
        /// Not recomputed when any quantity, discount or VAT value changes. It reflects only the
        /// last value assigned to it.
        /// </summary>
        public double SipYekunToplam {
            get { return _sipYekunToplam; }
            set {
                _sipYekunToplam = value;
                OnPropertyChanged("SipYekunToplam");
            }
        }
        #endregion
    }
}
