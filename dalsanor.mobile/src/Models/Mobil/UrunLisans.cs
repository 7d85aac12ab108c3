/*
 * Holds bindable values for one record: a Guid, several text fields, two bools, two dates, a
 * count, a price and a module text. It carries no sqlite-net attributes or key. Each setter stores
 * the value and then notifies, and no value is checked or derived from another.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class UrunLisans : DalsanorModelBase
    {
        /// <summary>
        /// Not generated here; a new instance keeps the default Guid until one is assigned.
        /// </summary>
        private Guid _lisansGuid;
        public Guid LisansGuid
        {
            get => _lisansGuid;
            set
            {
                _lisansGuid = value;
                OnPropertyChanged(nameof(LisansGuid));
            }
        }

        /// <summary>
        /// The text fields have no initializer and start as null. Nothing checks their format or
        /// length, so any string, including null, is accepted.
        /// </summary>
        private string _lisansVknNo;
        public string LisansVknNo
        {
            get => _lisansVknNo;
            set
            {
                _lisansVknNo = value;
                OnPropertyChanged(nameof(LisansVknNo));
            }
        }

        private string _lisansMusteriUnvan;
        public string LisansMusteriUnvan
        {
            get => _lisansMusteriUnvan;
            set
            {
                _lisansMusteriUnvan = value;
                OnPropertyChanged(nameof(LisansMusteriUnvan));
            }
        }

        private string _lisansMusteriMailAdresi;
        public string LisansMusteriMailAdresi
        {
            get => _lisansMusteriMailAdresi;
            set
            {
                _lisansMusteriMailAdresi = value;
                OnPropertyChanged(nameof(LisansMusteriMailAdresi));
            }
        }

        private string _lisansBayiKodu;
        public string LisansBayiKodu
        {
            get => _lisansBayiKodu;
            set
            {
                _lisansBayiKodu = value;
                OnPropertyChanged(nameof(LisansBayiKodu));
            }
        }

        private string _lisansBayiUnvan;
        public string LisansBayiUnvan
        {
            get => _lisansBayiUnvan;
            set
            {
                _lisansBayiUnvan = value;
                OnPropertyChanged(nameof(LisansBayiUnvan));
            }
        }

        private bool _lisansFaturaBayiye;
        /// <summary>
        /// Defaults to false, and the class attaches no logic to it.
        /// </summary>
        public bool LisansFaturaBayiye
        {
            get => _lisansFaturaBayiye;
            set
            {
                _lisansFaturaBayiye = value;
                OnPropertyChanged(nameof(LisansFaturaBayiye));
            }
        }

        private DateTime _lisansBaslangicTarihi;
        /// <summary>
        /// Both dates start at DateTime.MinValue, not today. No check requires LisansBitisTarihi to
        /// fall after LisansBaslangicTarihi.
        /// </summary>
        public DateTime LisansBaslangicTarihi
        {
            get => _lisansBaslangicTarihi;
            set
            {
                _lisansBaslangicTarihi = value;
                OnPropertyChanged(nameof(LisansBaslangicTarihi));
            }
        }

        private DateTime _lisansBitisTarihi;
        public DateTime LisansBitisTarihi
        {
            get => _lisansBitisTarihi;
            set
            {
                _lisansBitisTarihi = value;
                OnPropertyChanged(nameof(LisansBitisTarihi));
            }
        }

        /// <summary>
        /// Any int is accepted, including 0 or negative numbers; the class enforces no limit.
        /// </summary>
        private int _lisansKullaniciSayisi;
        public int LisansKullaniciSayisi
        {
            get => _lisansKullaniciSayisi;
            set
            {
                _lisansKullaniciSayisi = value;
                OnPropertyChanged(nameof(LisansKullaniciSayisi));
            }
        }


        /// <summary>
        /// A double, so a price such as 19.99 is held approximately; round it before display or
        /// comparison.
        /// </summary>
        private double Urun_lisansFiyati;
        public double UrunLisansFiyati
        {
            get =>Urun_lisansFiyati;
            set
            {
                Urun_lisansFiyati = value;
                OnPropertyChanged(nameof(UrunLisansFiyati));
            }
        }

        private string _lisansModul;
        public string LisansModul
        {
            get => _lisansModul;
            set
            {
                _lisansModul = value;
                OnPropertyChanged(nameof(LisansModul));
            }
        }

        /// <summary>
        /// Stored separately from the dates, so LisansAktif is not recomputed when
        /// LisansBitisTarihi passes and stays as last assigned.
        /// </summary>
        private bool _lisansAktif;
        public bool LisansAktif
        {
            get => _lisansAktif;
            set
            {
                _lisansAktif = value;
                OnPropertyChanged(nameof(LisansAktif));
            }
        }
    }
}
