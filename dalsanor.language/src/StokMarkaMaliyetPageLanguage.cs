/*
 * Holds the Turkish captions for a brand cost report page: its title and four grid column headers
 * for brand code, brand name, currency and total cost. Only the title's setter calls
 * OnPropertyChanged; the column header setters just store the value.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class StokMarkaMaliyetPageLanguage : DalsanorLangBase
    {
        private string _pageTitle = "Marka Maliyet Raporu";
        public string PageTitle
        {
            get { return _pageTitle; }
            set
            {
                _pageTitle = value;
                OnPropertyChanged(nameof(PageTitle));
            }
        }

        /// <summary>
        /// This setter only assigns the field and raises no change notification, so a new value is
        /// seen only by code that reads the property again afterwards; the other three column
        /// headers behave the same way.
        /// </summary>
        private string _grdStokMarkaKodu = "Marka Kodu";
        public string GrdStokMarkaKodu
        {
            get { return _grdStokMarkaKodu; }
            set
            {
                _grdStokMarkaKodu = value;
            }
        }

        private string _grdStokMarkaIsmi = "Marka İsmi";
        public string GrdStokMarkaIsmi
        {
            get { return _grdStokMarkaIsmi; }
            set
            {
                _grdStokMarkaIsmi = value;
            }
        }

        private string _grdStokDovizCinsi = "Döviz Cinsi";
        public string GrdStokDovizCinsi
        {
            get { return _grdStokDovizCinsi; }
            set
            {
                _grdStokDovizCinsi = value;
            }
        }

        private string _grdStokToplamMaliyet = "Toplam Maliyet";
        public string GrdStokToplamMaliyet
        {
            get { return _grdStokToplamMaliyet; }
            set
            {
                _grdStokToplamMaliyet = value;
            }
        }
    }
}
