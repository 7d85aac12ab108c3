/*
 * Stores one row of a sqlite-net table with a generated UretimId, a document kind, series,
 * sequence and date, a work order code and name, a detail text, a cost total, an error text, two
 * person fields and a MikroyaGonderildi flag. Every setter stores the value and then notifies
 * through DalsanorModelBase. The text fields start non-null and the date starts at today, so a
 * fresh instance can be bound or saved without first filling them.
 */
using SQLite;
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class UretimHareketleri : DalsanorModelBase
    {
        private int uretimId;
        /// <summary>
        /// Zero until sqlite-net inserts the row and writes back the generated id.
        /// </summary>
        [PrimaryKey,AutoIncrement]
        public int UretimId
        {
            get => uretimId;
            set
            {
                uretimId = value;
                OnPropertyChanged(nameof(UretimId));
            }
        }

        private int uretimEvrakCinsi;
        public int UretimEvrakCinsi
        {
            get => uretimEvrakCinsi;
            set
            {
                uretimEvrakCinsi = value;
                OnPropertyChanged(nameof(UretimEvrakCinsi));
            }
        }

        /// <summary>
        /// Initialized to string.Empty, like the other text fields here, so a new instance holds no
        /// null strings until a caller assigns null.
        /// </summary>
        private string uretimEvrakSeri = string.Empty;
        public string UretimEvrakSeri
        {
            get => uretimEvrakSeri;
            set
            {
                uretimEvrakSeri = value;
                OnPropertyChanged(nameof(UretimEvrakSeri));
            }
        }

        private int uretimEvrakSira;
        public int UretimEvrakSira
        {
            get => uretimEvrakSira;
            set
            {
                uretimEvrakSira = value;
                OnPropertyChanged(nameof(UretimEvrakSira));
            }
        }

        /// <summary>
        /// Set from DateTime.Now.Date for each instance, so the time of day is 00:00 and the date
        /// is the device's local date at construction.
        /// </summary>
        private DateTime uretimEvrakTarihi = DateTime.Now.Date;
        public DateTime UretimEvrakTarihi
        {
            get => uretimEvrakTarihi;
            set
            {
                uretimEvrakTarihi = value;
                OnPropertyChanged(nameof(UretimEvrakTarihi));
            }
        }

        private string uretimIsEmriKodu = string.Empty;
        public string UretimIsEmriKodu
        {
            get => uretimIsEmriKodu;
            set
            {
                uretimIsEmriKodu = value;
                OnPropertyChanged(nameof(UretimIsEmriKodu));
            }
        }

        private string uretimIsEmriIsmi = string.Empty;
        public string UretimIsEmriIsmi
        {
            get => uretimIsEmriIsmi;
            set
            {
                uretimIsEmriIsmi = value;
                OnPropertyChanged(nameof(UretimIsEmriIsmi));
            }
        }

        private string uretimStokDetay = string.Empty;
        /// <summary>
        /// A single text column; the class neither parses nor builds its contents.
        /// </summary>
        public string UretimStokDetay
        {
            get => uretimStokDetay;
            set
            {
                uretimStokDetay = value;
                OnPropertyChanged(nameof(UretimStokDetay));
            }
        }

        private double uretimToplamMaliyet;
        /// <summary>
        /// A double, so cost sums are approximate in binary; round before comparing two totals.
        /// </summary>
        public double UretimToplamMaliyet
        {
            get => uretimToplamMaliyet;
            set
            {
                uretimToplamMaliyet = value;
                OnPropertyChanged(nameof(UretimToplamMaliyet));
            }
        }

        private string exceptionErrorMessage = string.Empty;
        /// <summary>
        /// Has no [Ignore] attribute, so sqlite-net stores it as a column like the other
        /// properties, and it persists with the row.
        /// </summary>
        public string ExceptionErrorMessage
        {
            get => exceptionErrorMessage;
            set
            {
                exceptionErrorMessage = value;
                OnPropertyChanged(nameof(ExceptionErrorMessage));
            }
        }

        private string uretimPersonelKodu = "";
        public string UretimPersonelKodu
        {
            get => uretimPersonelKodu;
            set
            {
                uretimPersonelKodu = value;
                OnPropertyChanged(nameof(UretimPersonelKodu));
            }
        }

        private string uretimPersonelAdiSoyadi = "";
        public string UretimPersonelAdiSoyadi
        {
            get => uretimPersonelAdiSoyadi;
            set
            {
                uretimPersonelAdiSoyadi = value;
                OnPropertyChanged(nameof(UretimPersonelAdiSoyadi));
            }
        }

        private bool mikroyaGonderildi;
        /// <summary>
        /// Starts false, and nothing in the class sets it.
        /// </summary>
        public bool MikroyaGonderildi
        {
            get => mikroyaGonderildi;
            set
            {
                mikroyaGonderildi = value;
                OnPropertyChanged(nameof(MikroyaGonderildi));
            }
        }
    }
}
