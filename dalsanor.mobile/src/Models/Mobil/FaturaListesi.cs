/*
 * Holds one record as a flat bindable model. Each private field backs exactly one public property.
 * Each setter stores the value and then calls OnPropertyChanged, inherited from DalsanorModelBase,
 * with that property's name. No setter validates, converts or compares values, so assigning the
 * same value again still sends a notification, and no property reads or updates another. The class
 * has no methods or constructor of its own, so callers fill it one property at a time in any
 * order.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Nothing here overrides base members; the base class is used only for OnPropertyChanged.
    /// </summary>
    public class FaturaListesi : DalsanorModelBase
    {
        #region variables

        /// <summary>
        /// Fields start at their type defaults: strings and nullable values as null, while the Guid
        /// is non-nullable, so ChaKayitNo never reads as null.
        /// </summary>
        private Guid chaKayitNo;
        private string chaSeriNo;
        /// <summary>
        /// Nullable numbers and dates let a missing value stay null rather than zero, so readers of
        /// ChaSiraNo, ChaTarihi, ChaFatTeslimTarihi, ChaFatTeslimKalanSure and ChaTutar must handle
        /// null.
        /// </summary>
        private int? chaSiraNo;
        /// <summary>
        /// Stored on its own; nothing here builds it from ChaSeriNo and ChaSiraNo, so changing
        /// either leaves it untouched.
        /// </summary>
        private string chaSeriSira;
        private DateTime? chaTarihi;
        private DateTime? chaFatTeslimTarihi;
        private int? chaFatTeslimKalanSure;
        private string chaFatTeslimOnay; 
        private string chaCariCinsi;
        private string chaCariKodu;
        private string chaCariUnavn;
        private double? chaTutar;
        private string chaDovizCinsi;
        private string chaTipi;
        private string chaCinsi;
        private string chaEvrakAdi;
        private string chaAcikKapali;
        private string chaNormalIade;
        private string chaGibFaturaNo;

        #endregion

        #region properties

        public Guid ChaKayitNo
        {
            get { return chaKayitNo; }
            set
            {
                chaKayitNo = value;
                // The literal must match the property name exactly for the notification to name
                // the right property; every setter below follows this pattern, so renaming a
                // property means editing its literal too.
                OnPropertyChanged("ChaKayitNo");
            }
        }

        public string ChaSeriNo
        {
            get { return chaSeriNo; }
            set
            {
                chaSeriNo = value;
                OnPropertyChanged("ChaSeriNo");
            }
        }

        public int? ChaSiraNo
        {
            get { return chaSiraNo; }
            set
            {
                chaSiraNo = value;
                OnPropertyChanged("ChaSiraNo");
            }
        }

        public string ChaSeriSira
        {
            get { return chaSeriSira; }
            set
            {
                chaSeriSira = value;
                OnPropertyChanged("ChaSeriSira");
            }
        }

        public DateTime? ChaTarihi
        {
            get { return chaTarihi; }
            set
            {
                chaTarihi = value;
                OnPropertyChanged("ChaTarihi");
            }
        }

        public DateTime? ChaFatTeslimTarihi
        {
            get { return chaFatTeslimTarihi; }
            set
            {
                chaFatTeslimTarihi = value;
                OnPropertyChanged("ChaFatTeslimTarihi");
            }
        }

        /// <summary>
        /// Stored as given and never recomputed from ChaFatTeslimTarihi, so the two stay consistent
        /// only if the caller sets both.
        /// </summary>
        public int? ChaFatTeslimKalanSure
        {
            get { return chaFatTeslimKalanSure; }
            set
            {
                chaFatTeslimKalanSure = value;
                OnPropertyChanged("ChaFatTeslimKalanSure");
            }
        }

        public string ChaFatTeslimOnay
        {
            get { return chaFatTeslimOnay; }
            set
            {
                chaFatTeslimOnay = value;
                OnPropertyChanged("ChaFatTeslimOnay");
            }
        }

        public string ChaCariCinsi
        {
            get { return chaCariCinsi; }
            set
            {
                chaCariCinsi = value;
                OnPropertyChanged("ChaCariCinsi");
            }
        }

        public string ChaCariKodu
        {
            get { return chaCariKodu; }
            set
            {
                chaCariKodu = value;
                OnPropertyChanged("ChaCariKodu");
            }
        }

        public string ChaCariUnavn
        {
            get { return chaCariUnavn; }
            set
            {
                chaCariUnavn = value;
                OnPropertyChanged("ChaCariUnavn");
            }
        }

        public double? ChaTutar
        {
            get { return chaTutar; }
            set
            {
                // Null is accepted and notified like any other value.
                chaTutar = value;
                OnPropertyChanged("ChaTutar");
            }
        }

        public string ChaDovizCinsi
        {
            get { return chaDovizCinsi; }
            set
            {
                chaDovizCinsi = value;
                OnPropertyChanged("ChaDovizCinsi");
            }
        }

        public string ChaTipi
        {
            get { return chaTipi; }
            set
            {
                chaTipi = value;
                OnPropertyChanged("ChaTipi");
            }
        }

        public string ChaCinsi
        {
            get { return chaCinsi; }
            set
            {
                chaCinsi = value;
                OnPropertyChanged("ChaCinsi");
            }
        }

        public string ChaEvrakAdi
        {
            get { return chaEvrakAdi; }
            set
            {
                chaEvrakAdi = value;
                OnPropertyChanged("ChaEvrakAdi");
            }
        }

        public string ChaAcikKapali
        {
            get { return chaAcikKapali; }
            set
            {
                chaAcikKapali = value;
                OnPropertyChanged("ChaAcikKapali");
            }
        }

        public string ChaNormalIade
        {
            get { return chaNormalIade; }
            set
            {
                chaNormalIade = value;
                OnPropertyChanged("ChaNormalIade");
            }
        }

        public string ChaGibFaturaNo
        {
            get { return chaGibFaturaNo; }
            set
            {
                // Like the other string setters, this accepts null or empty text without checks.
                chaGibFaturaNo = value;
                OnPropertyChanged("ChaGibFaturaNo");
            }
        }

        #endregion
    }
}
