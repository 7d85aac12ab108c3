/*
 * Holds the three texts for the warning shown when a chosen stock item has no barcode: body, title
 * and button label, each stored and then announced through OnPropertyChanged.
 */
using dalsanor.language.Abstract;
using System.Resources;

namespace dalsanor.language.Mobile
{
    public class StokListPopupPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// The body property is spelled MsgBarkodsuzUrunCaptin, and nameof passes exactly that
        /// name.
        /// </summary>
        private string _msgBarkodsuzUrunCaptin = "Ürün Barkodu Bulunamadı.!!";
        public string MsgBarkodsuzUrunCaptin { get { return _msgBarkodsuzUrunCaptin; } set { _msgBarkodsuzUrunCaptin = value; OnPropertyChanged(nameof(MsgBarkodsuzUrunCaptin)); } }
        private string _msgBarkodsuzUrunTitle = "Dikkat.!!";
        public string MsgBarkodsuzUrunTitle { get { return _msgBarkodsuzUrunTitle; } set { _msgBarkodsuzUrunTitle = value; OnPropertyChanged(nameof(MsgBarkodsuzUrunTitle)); } }
        private string _msgBarkodsuzUrunBtn = "Tamam";
        public string MsgBarkodsuzUrunBtn { get { return _msgBarkodsuzUrunBtn; } set { _msgBarkodsuzUrunBtn = value; OnPropertyChanged(nameof(MsgBarkodsuzUrunBtn)); } }

    }
}
