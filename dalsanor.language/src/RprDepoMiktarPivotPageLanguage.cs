/*
 * Provides the default Turkish labels for the warehouse quantity report page. These cover its
 * title, the filter and report tab headings, the first-code, last-code and code-structure field
 * labels, the warehouse selection label and the all-warehouses checkbox text. Each setter stores
 * the value and calls OnPropertyChanged with the property's own name.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class RprDepoMiktarPivotPageLanguage : DalsanorLangBase
    {
        /// <summary>
        /// The names passed to OnPropertyChanged are literals, so they must stay identical to the
        /// property names when renaming.
        /// </summary>
        public string TabViewFiltreTitle
        {
            get => _tabViewFiltreTitle;
            set { _tabViewFiltreTitle = value; OnPropertyChanged("TabViewFiltreTitle"); }
        }
        /// <summary>
        /// IlkKod and SonKod label the first-code and last-code inputs.
        /// </summary>
        public string IlkKod
        {
            get => _ilkKod;
            set { _ilkKod = value; OnPropertyChanged("IlkKod"); }
        }
        public string SonKod
        {
            get => _sonKod;
            set { _sonKod = value; OnPropertyChanged("SonKod"); }
        }
        public string KodYapisi
        {
            get => _kodYapisi;
            set { _kodYapisi = value; OnPropertyChanged("KodYapisi"); }
        }
        public string TabViewRaporTitle
        {
            get => _tabViewRaporTitle;
            set { _tabViewRaporTitle = value; OnPropertyChanged("TabViewRaporTitle"); }
        }
        public string PageTitle
        {
            get => _pageTitle;
            set { _pageTitle = value; OnPropertyChanged("PageTitle"); }
        }
        public string LblDepoSecimi
        {
            get => _lblDepoSecimi;
            set { _lblDepoSecimi = value; OnPropertyChanged("LblDepoSecimi"); }
        }
        public string ChkTumDepolar
        {
            get => _chkTumDepolar;
            set { _chkTumDepolar = value; OnPropertyChanged("ChkTumDepolar"); }
        }
        //sayfa title
        private string _pageTitle = "Depo Durum";
        private string _tabViewFiltreTitle = "Filitre";
        private string _ilkKod = "İlk Kod";
        private string _sonKod = "Son Kod";
        private string _kodYapisi = "Kod Yapısı";
        private string _tabViewRaporTitle = "Rapor";
        private string _lblDepoSecimi = "Depo Seçim";
        private string _chkTumDepolar = "Tüm Depolar";
    }
}
