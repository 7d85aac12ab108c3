/*
 * Records one sqlite-net row with an auto-increment Id, a separate TepsiHarId, three dates, an
 * order series and sequence, a cari code and title, two integer counts and a MikroyaGonderildi
 * flag. Every property except Id stores its value and raises a change notification. No property is
 * computed from another, so related values must be assigned together by the caller.
 */
using SQLite;
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class TepsiHareketleri : DalsanorModelBase
    {
    
        /// <summary>
        /// Id is an auto-property, so unlike the other members it raises no change notification.
        /// sqlite-net sets it on Insert, and it is distinct from TepsiHarId, which the database
        /// does not generate.
        /// </summary>
        [PrimaryKey,AutoIncrement]
        public int Id { get; set; }

        private int tepsiHarId;
        public int TepsiHarId
        {
            get => tepsiHarId;
            set
            {
                tepsiHarId = value;
                OnPropertyChanged(nameof(TepsiHarId));
            }
        }

        /// <summary>
        /// Starts at today's local date with the time at midnight, fixed when the instance is
        /// constructed. Rows loaded from the database take the stored value instead.
        /// </summary>
        private DateTime tepsiHarTarih=DateTime.Now.Date;
        public DateTime TepsiHarTarih
        {
            get => tepsiHarTarih;
            set
            {
                tepsiHarTarih = value;
                OnPropertyChanged(nameof(TepsiHarTarih));
            }
        }

        /// <summary>
        /// The class stamps neither the create date nor the update date; both read
        /// DateTime.MinValue until a caller assigns them.
        /// </summary>
        private DateTime tepsiHarCreateDate;
        public DateTime TepsiHarCreateDate
        {
            get => tepsiHarCreateDate;
            set
            {
                tepsiHarCreateDate = value;
                OnPropertyChanged(nameof(TepsiHarCreateDate));
            }
        }

        private DateTime tepsiHarUpdateDate;
        public DateTime TepsiHarUpdateDate
        {
            get => tepsiHarUpdateDate;
            set
            {
                tepsiHarUpdateDate = value;
                OnPropertyChanged(nameof(TepsiHarUpdateDate));
            }
        }

        private string tepsiHarSiparisSeri;
        public string TepsiHarSiparisSeri
        {
            get => tepsiHarSiparisSeri;
            set
            {
                tepsiHarSiparisSeri = value;
                OnPropertyChanged(nameof(TepsiHarSiparisSeri));
            }
        }

        private int tepsiHarSiparisSira;
        public int TepsiHarSiparisSira
        {
            get => tepsiHarSiparisSira;
            set
            {
                tepsiHarSiparisSira = value;
                OnPropertyChanged(nameof(TepsiHarSiparisSira));
            }
        }

        private string tepsiHarCariKodu;
        public string TepsiHarCariKodu
        {
            get => tepsiHarCariKodu;
            set
            {
                tepsiHarCariKodu = value;
                OnPropertyChanged(nameof(TepsiHarCariKodu));
            }
        }

        private string tepsiHarCariUnvan;
        public string TepsiHarCariUnvan
        {
            get => tepsiHarCariUnvan;
            set
            {
                tepsiHarCariUnvan = value;
                OnPropertyChanged(nameof(TepsiHarCariUnvan));
            }
        }

        private int tepsiHarMusteriCikan;
        /// <summary>
        /// TepsiHarMusteriCikan and TepsiHarFirmaGiren are stored separately and no net value is
        /// kept, so a caller that needs the difference must compute it.
        /// </summary>
        public int TepsiHarMusteriCikan
        {
            get => tepsiHarMusteriCikan;
            set
            {
                tepsiHarMusteriCikan = value;
                OnPropertyChanged(nameof(TepsiHarMusteriCikan));
            }
        }

        private int tepsiHarFirmaGiren;
        public int TepsiHarFirmaGiren
        {
            get => tepsiHarFirmaGiren;
            set
            {
                tepsiHarFirmaGiren = value;
                OnPropertyChanged(nameof(TepsiHarFirmaGiren));
            }
        }

        private bool mikroyaGonderildi;
        /// <summary>
        /// Starts false for new instances. The class never sets it, so it changes only when a
        /// caller assigns it and saves the row.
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
