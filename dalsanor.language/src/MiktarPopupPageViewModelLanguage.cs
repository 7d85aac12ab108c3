/*
 * Holds the three texts of a warning about an unacceptable quantity: a message, a title and a
 * button text, each with a Turkish default. Each setter stores the value and then passes its
 * property name to the inherited OnPropertyChanged, with no null or equality check.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class MiktarPopupPageViewModelLanguage : DalsanorLangBase
    {
        //  Dil Tanımlamaları
        // ---- ------------- =========================================
        private string _msgMiktarUygunDegilCaption = "Lütfen Sıfırdan Büyük Bir Deger Giriniz..!";
        /// <summary>
        /// The title and button defaults repeat texts used by another language class here, but they
        /// are separate fields, so replacing one copy leaves the other unchanged.
        /// </summary>
        private string _msgMiktarUygunDegilTitle   = "Dikkat.!!";
        private string _msgMiktarUygunDegilBtn     = "Tamam";
        // =============================================================================
        public string MsgMiktarUygunDegilCaption
        {
            get => _msgMiktarUygunDegilCaption;
            set
            {
                _msgMiktarUygunDegilCaption = value;
                OnPropertyChanged("MsgMiktarUygunDegilCaption");
            }
        }
        public string MsgMiktarUygunDegilTitle
        {
            get => _msgMiktarUygunDegilTitle;
            set
            {
                _msgMiktarUygunDegilTitle = value;
                OnPropertyChanged("MsgMiktarUygunDegilTitle");
            }
        }
        public string MsgMiktarUygunDegilBtn
        {
            get => _msgMiktarUygunDegilBtn;
            set
            {
                _msgMiktarUygunDegilBtn = value;
                OnPropertyChanged("MsgMiktarUygunDegilBtn");
            }
        }
    }
}
