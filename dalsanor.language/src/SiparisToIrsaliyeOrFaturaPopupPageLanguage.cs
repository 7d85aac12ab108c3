/*
 * Holds the field captions for one popup screen: document date, document series, sequence number
 * and quantity. Each caption starts from its field's Turkish initializer, and each setter stores
 * the new value and then calls OnPropertyChanged with the property's name.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class SiparisToIrsaliyeOrFaturaPopupPageLanguage : DalsanorLangBase
    {
        #region properties

        /// <summary>
        /// The backing fields here use an underscore prefix, unlike the other classes in this
        /// namespace. The public property names are unaffected.
        /// </summary>
        private string _evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get
            {
                return this._evrakTarihi;
            }
            set
            {
                this._evrakTarihi = value;
                OnPropertyChanged("EvrakTarihi");
            }
        }

        /// <summary>
        /// BelgeTarihi and EvrakTarihi are separate captions with separate defaults, so replacing
        /// one does not change the other.
        /// </summary>
        private string _belgeTarihi = "Belge Tarihi";

        public string BelgeTarihi
        {
            get
            {
                return _belgeTarihi;
            }
            set
            {
                this._belgeTarihi = value;
                OnPropertyChanged("BelgeTarihi");
            }
        }

        private string _evrakSeri = "Evrak Seri";

        public string EvrakSeri
        {
            get
            {
                return _evrakSeri;
            }
            set
            {
                this._evrakSeri = value;
                OnPropertyChanged("EvrakSeri");
            }
        }

        private string _evrakSira = "Evrak Sıra";

        public string EvrakSira
        {
            get
            {
                return _evrakSira;
            }
            set
            {
                this._evrakSira = value;
                OnPropertyChanged("EvrakSira");
            }
        }

        /// <summary>
        /// Miktar is a caption only. No quantity value or limit is held in this class.
        /// </summary>
        private string _miktar = "Miktar";
        public string Miktar
        {
            get
            {
                return _miktar;
            }
            set
            {
                this._miktar = value;
                OnPropertyChanged("Miktar");
            }
        }

        #endregion properties
    }

}
