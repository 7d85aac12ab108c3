/*
 * Holds the Turkish default texts for a store page as settable properties: its title, a search
 * placeholder and a group-type picker placeholder. Each setter stores the new text and then calls
 * the inherited OnPropertyChanged with the property's name.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class MagazaPageLanguage : DalsanorLangBase
    {
        private string _pageTitle = "Mağaza";
        public string PageTitle
        {
            get => _pageTitle;
            set
            {
                _pageTitle = value;
                // The name is passed as a literal string, so renaming the property without also
                // changing this text would report a name that no longer exists.
                OnPropertyChanged("PageTitle");
            }
        }

        private string _txtSearchPlaceHolder = "Ara";
        public string TxtSearchPlaceHolder
        {
            get => _txtSearchPlaceHolder;
            set
            {
                _txtSearchPlaceHolder = value;
                OnPropertyChanged("TxtSearchPlaceHolder");
            }
        }

        private string _pickerGrpPlaceHolderTitle = "Grup Tipi Seçiniz";
        public string PickerGrpPlaceHolderTitle
        {
            get => _pickerGrpPlaceHolderTitle;
            set
            {
                _pickerGrpPlaceHolderTitle = value;
                OnPropertyChanged("PickerGrpPlaceHolderTitle");
            }
        }
    }
}
