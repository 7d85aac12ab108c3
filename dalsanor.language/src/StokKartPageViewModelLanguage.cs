/*
 * Holds the Turkish texts for the stock card page view model's required-field warnings: code, name
 * and unit must not be left empty. Each warning comes as three properties, a message body, a title
 * and a button label, and every setter stores its value and then calls OnPropertyChanged with its
 * own name.
 */
using dalsanor.language.Abstract;
using System.Resources;

namespace dalsanor.language.Mobile
{
    public class StokKartPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// Each warning's Msg, Title and MsgBtn are separate fields, so the shared Dikkat.!! and
        /// Tamam defaults can be changed for one warning while the others keep theirs.
        /// </summary>
        private string _stokKoduBosGecilemezMsg = "Stok Kodu Boş Geçilemez.!";
        public string StokKoduBosGecilemezMsg { get { return _stokKoduBosGecilemezMsg; } set { _stokKoduBosGecilemezMsg = value; OnPropertyChanged(nameof(StokKoduBosGecilemezMsg)); } }
        private string _stokKoduBosGecilemezTitle = "Dikkat.!!";
        public string StokKoduBosGecilemezTitle { get { return _stokKoduBosGecilemezTitle; } set { _stokKoduBosGecilemezTitle = value; OnPropertyChanged(nameof(StokKoduBosGecilemezTitle)); } }
        private string _stokKoduBosGecilemezMsgBtn = "Tamam";
        public string StokKoduBosGecilemezMsgBtn { get { return _stokKoduBosGecilemezMsgBtn; } set { _stokKoduBosGecilemezMsgBtn = value; OnPropertyChanged(nameof(StokKoduBosGecilemezMsgBtn)); } }

        private string _stokIsmiBosGecilemezMsg = "Stok İsmi Boş Geçilemez.!";
        public string StokIsmiBosGecilemezMsg { get { return _stokIsmiBosGecilemezMsg; } set { _stokIsmiBosGecilemezMsg = value; OnPropertyChanged(nameof(StokIsmiBosGecilemezMsg)); } }
        private string _stokIsmiBosGecilemezTitle = "Dikkat.!!";
        public string StokIsmiBosGecilemezTitle { get { return _stokIsmiBosGecilemezTitle; } set { _stokIsmiBosGecilemezTitle = value; OnPropertyChanged(nameof(StokIsmiBosGecilemezTitle)); } }
        private string _stokIsmiBosGecilemezMsgBtn = "Tamam";
        public string StokIsmiBosGecilemezMsgBtn { get { return _stokIsmiBosGecilemezMsgBtn; } set { _stokIsmiBosGecilemezMsgBtn = value; OnPropertyChanged(nameof(StokIsmiBosGecilemezMsgBtn)); } }

        /// <summary>
        /// The unit warning follows the same three-part shape; null is stored as given, since no
        /// setter checks its value.
        /// </summary>
        private string _stokBirimBosGecilemezMsg = "Stok Birimi Boş Geçilemez.!";
        public string StokBirimBosGecilemezMsg { get { return _stokBirimBosGecilemezMsg; } set { _stokBirimBosGecilemezMsg = value; OnPropertyChanged(nameof(StokBirimBosGecilemezMsg)); } }
        private string _stokBirimBosGecilemezTitle = "Dikkat.!!";
        public string StokBirimBosGecilemezTitle { get { return _stokBirimBosGecilemezTitle; } set { _stokBirimBosGecilemezTitle = value; OnPropertyChanged(nameof(StokBirimBosGecilemezTitle)); } }
        private string _stokBirimBosGecilemezMsgBtn = "Tamam";
        public string StokBirimBosGecilemezMsgBtn { get { return _stokBirimBosGecilemezMsgBtn; } set { _stokBirimBosGecilemezMsgBtn = value; OnPropertyChanged(nameof(StokBirimBosGecilemezMsgBtn)); } }


    }
}
