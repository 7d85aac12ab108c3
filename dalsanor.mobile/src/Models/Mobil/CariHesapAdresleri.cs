/*
 * Describes one address of a current account as a sqlite-net table row. It is keyed by an
 * auto-increment AdresId and tied to its account only by the AdresCariKodu string. Every setter
 * stores its value and calls OnPropertyChanged without checking for a change. Address parts and
 * phone parts are kept as separate strings, with no formatting or validation. IsNewAdres is a
 * plain public property too, so sqlite-net stores it as a column along with the address data.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class CariHesapAdresleri : DalsanorModelBase
    {
        #region Constructor

        #endregion


        #region Cari Hesap Adresleri Properties

        #region Cari Adres Guids

        /// <summary>
        /// Not the table key; AdresId is. The Guid stays Guid.Empty unless a caller assigns one.
        /// </summary>
        private Guid _adresGuid;
        public Guid AdresGuid
        {
            get { return _adresGuid; }
            set
            {
                _adresGuid = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Cari Adres İnt Properties

        /// <summary>
        /// PrimaryKey with AutoIncrement. Keep it at 0 on new addresses so the insert assigns the
        /// next key, which sqlite-net writes back through this setter.
        /// </summary>
        private int _adresId;
        [PrimaryKey, AutoIncrement]
        public int AdresId
        {
            get { return _adresId; }
            set
            {
                _adresId = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// A separate number from AdresId. It has no Unique attribute, so several rows for the same
        /// account can hold the same AdresNo.
        /// </summary>
        private int _adresNo;
        public int AdresNo
        {
            get { return _adresNo; }
            set
            {
                _adresNo = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Cari Adres String Properties

        /// <summary>
        /// Links the address to an account only by value. No foreign-key attribute or lookup
        /// enforces that the code exists.
        /// </summary>
        private string _adresCariKodu;
        public string AdresCariKodu
        {
            get { return _adresCariKodu; }
            set
            {
                _adresCariKodu = value;
                OnPropertyChanged();
            }
        }

        private string _adresCadde;
        public string AdresCadde
        {
            get { return _adresCadde; }
            set
            {
                _adresCadde = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Street parts are stored as entered; nothing joins them into a single address line.
        /// </summary>
        private string _adresSokak;
        public string AdresSokak
        {
            get { return _adresSokak; }
            set
            {
                _adresSokak = value;
                OnPropertyChanged();
            }
        }

        private string _adresPostaKodu;
        public string AdresPostaKodu
        {
            get { return _adresPostaKodu; }
            set
            {
                _adresPostaKodu = value;
                OnPropertyChanged();
            }
        }

        private string _adresUlke;
        public string AdresUlke
        {
            get { return _adresUlke; }
            set
            {
                _adresUlke = value;
                OnPropertyChanged();
            }
        }

        private string _adresIl;
        public string AdresIl
        {
            get { return _adresIl; }
            set
            {
                _adresIl = value;
                OnPropertyChanged();
            }
        }

        private string _adresIlce;
        public string AdresIlce
        {
            get { return _adresIlce; }
            set
            {
                _adresIlce = value;
                OnPropertyChanged();
            }
        }

        private string _adresKodu;
        public string AdresKodu
        {
            get { return _adresKodu; }
            set
            {
                _adresKodu = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Phone country code, area code and numbers are separate strings. No combined phone string
        /// is built here, and no digit check is applied.
        /// </summary>
        private string _adresTelUlkeKodu;
        public string AdresTelUlkeKodu
        {
            get { return _adresTelUlkeKodu; }
            set
            {
                _adresTelUlkeKodu = value;
                OnPropertyChanged();
            }
        }

        private string _adresTelBolgeKodu;
        public string AdresTelBolgeKodu
        {
            get { return _adresTelBolgeKodu; }
            set
            {
                _adresTelBolgeKodu = value;
                OnPropertyChanged();
            }
        }

        private string _adresTelNo1;
        public string AdresTelNo1
        {
            get { return _adresTelNo1; }
            set
            {
                _adresTelNo1 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Independent of AdresTelNo1, and may stay null when only one number is known.
        /// </summary>
        private string _adresTelNo2;
        public string AdresTelNo2
        {
            get { return _adresTelNo2; }
            set
            {
                _adresTelNo2 = value;
                OnPropertyChanged();
            }
        }

        private string _adresOzelNot;
        public string AdresOzelNot
        {
            get { return _adresOzelNot; }
            set
            {
                _adresOzelNot = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Cari Hesap Adresleri Properties
        /// <summary>
        /// Defaults to false on a new object; it changes only when a caller sets it. Because it has
        /// no Ignore attribute, its value is saved and loaded with the row.
        /// </summary>
        private bool _isNewAdres;
        public bool IsNewAdres
        {
            get { return _isNewAdres; }
            set
            {
                _isNewAdres = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #endregion
    }
}
