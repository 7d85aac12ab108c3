/*
 * Holds five captions for a popup: three payment-plan captions (number, code and name), a search
 * button caption, and a filter caption. Each is a private field with a Turkish default, exposed
 * through a property that stores a new value and then notifies under its own name through the
 * inherited OnPropertyChanged.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class OdemeListesiPopupPageLanguage : DalsanorLangBase
    {
        private string _odemePlaniNo       = "Ödeme Planı No";
        private string _odemePlaniKodu     = "Ödeme Planı Kodu";
        private string _odemePlaniAdi      = "Ödeme Planı Adı";
        /// <summary>
        /// The button caption and the filter caption share the same default text but are separate
        /// fields and properties. Translating one does not change the other.
        /// </summary>
        private string _btnAramaCaption    = "Ara";
        private string _aramaFiltre        = "Ara";
        // =============================================================================
        public string OdemePlaniNo
        {
            get => _odemePlaniNo;
            set
            {
                _odemePlaniNo = value;
                OnPropertyChanged("OdemePlaniNo");
            }
        }
        public string OdemePlaniKodu
        {
            get => _odemePlaniKodu;
            set
            {
                _odemePlaniKodu = value;
                OnPropertyChanged("OdemePlaniKodu");
            }
        }
        public string OdemePlaniAdi
        {
            get => _odemePlaniAdi;
            set
            {
                _odemePlaniAdi = value;
                OnPropertyChanged("OdemePlaniAdi");
            }
        }
        public string BtnAramaCaption
        {
            get => _btnAramaCaption;
            set
            {
                _btnAramaCaption = value;
                OnPropertyChanged("BtnAramaCaption");
            }
        }
        public string AramaFiltre
        {
            get => _aramaFiltre;
            set
            {
                _aramaFiltre = value;
                OnPropertyChanged("AramaFiltre");
            }
        }
    }
}
