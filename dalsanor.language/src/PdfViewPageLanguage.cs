/*
 * Holds the PDF preview page title as a bindable string whose setter reports each change through
 * the inherited OnPropertyChanged.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class PdfViewPageLanguage : DalsanorLangBase
    {
        public string PageTitle
        {
            get => _pageTitle;
            set { _pageTitle = value; OnPropertyChanged("PageTitle"); }
        }
        private string _pageTitle = " PDF Önizleme";
    }
}
