/*
 * Holds the display strings for a popup page as a flat set of string properties, each with a
 * Turkish default set in its field initializer. Every property follows one pattern: the getter
 * returns its private field, and the setter stores the new value and then calls OnPropertyChanged,
 * inherited from DalsanorLangBase, passing the property name as a literal. No property reads or
 * writes another, so they share no state and can be assigned in any order. Only assigning through
 * a setter, not to the field, routes a new text through OnPropertyChanged.
 */
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Adds only string properties to DalsanorLangBase and declares no constructor, so every new
    /// instance starts out holding the defaults written below.
    /// </summary>
    public class HizmetEklePopupPageLanguage : dalsanor.language.Abstract.DalsanorLangBase
    {
        #region HizmetBilgiCodeStart

        /// <summary>
        /// Unlike the other captions here, this default ends with a colon and a trailing space, so
        /// text placed right after it is already separated; a translation should keep that ending
        /// if the layout depends on it.
        /// </summary>
        private string lblHizmetKoduCaption = "Hizmet Kodu : ";
        public string LblHizmetKoduCaption
        {
            get { return lblHizmetKoduCaption; }
            // The value is stored before OnPropertyChanged runs, so code that reads the property
            // in response already sees the new text. There is no equality check, so assigning the
            // same text again still calls OnPropertyChanged, and null is stored as given.
            set { lblHizmetKoduCaption = value; OnPropertyChanged("LblHizmetKoduCaption"); }
        }

        #endregion HizmetBilgiCodeEnd

        #region StokCartAyrintiCodeStart

        /// <summary>
        /// Named Title rather than Caption, but it behaves exactly like the captions that follow.
        /// </summary>
        private string lblBirimTitle = "Birim";
        public string LblBirimTitle
        {
            get { return lblBirimTitle; }
            set { lblBirimTitle = value; OnPropertyChanged("LblBirimTitle"); }
        }

        /// <summary>
        /// The literal in each setter, here TxtMiktarCaption, is typed by hand rather than produced
        /// with nameof, so it must be changed together with the property name on any rename, or
        /// OnPropertyChanged receives a name that no longer exists.
        /// </summary>
        private string txtMiktarCaption = "Miktar";
        public string TxtMiktarCaption
        {
            get { return txtMiktarCaption; }
            set { txtMiktarCaption = value; OnPropertyChanged("TxtMiktarCaption"); }
        }

        private string txtSatisFiyatiCaption = "Satış Fiyatı";
        public string TxtSatisFiyatiCaption
        {
            get { return txtSatisFiyatiCaption; }
            set { txtSatisFiyatiCaption = value; OnPropertyChanged("TxtSatisFiyatiCaption"); }
        }

        private string txtTutarCaption = "Tutar";
        public string TxtTutarCaption
        {
            get { return txtTutarCaption; }
            set { txtTutarCaption = value; OnPropertyChanged("TxtTutarCaption"); }
        }

        /// <summary>
        /// The Iskonto captions come as six numbered pairs, one Yuzde and one Tutar caption for
        /// each of 1 through 6; each has its own field, so changing the text for one number leaves
        /// the other eleven untouched.
        /// </summary>
        private string txtIskonto1YuzdeCaption = "İskonto 1 Yüzde";
        public string TxtIskonto1YuzdeCaption
        {
            get { return txtIskonto1YuzdeCaption; }
            set { txtIskonto1YuzdeCaption = value; OnPropertyChanged("TxtIskonto1YuzdeCaption"); }
        }

        private string txtIskonto1TutarCaption = "İskonto 1 Tutar";
        public string TxtIskonto1TutarCaption
        {
            get { return txtIskonto1TutarCaption; }
            set { txtIskonto1TutarCaption = value; OnPropertyChanged("TxtIskonto1TutarCaption"); }
        }

        private string txtIskonto2YuzdeCaption = "İskonto 2 Yüzde";
        public string TxtIskonto2YuzdeCaption
        {
            get { return txtIskonto2YuzdeCaption; }
            set { txtIskonto2YuzdeCaption = value; OnPropertyChanged("TxtIskonto2YuzdeCaption"); }
        }

        private string txtIskonto2TutarCaption = "İskonto 2 Tutar";
        public string TxtIskonto2TutarCaption
        {
            get { return txtIskonto2TutarCaption; }
            set { txtIskonto2TutarCaption = value; OnPropertyChanged("TxtIskonto2TutarCaption"); }
        }

        private string txtIskonto3YuzdeCaption = "İskonto 3 Yüzde";
        public string TxtIskonto3YuzdeCaption
        {
            get { return txtIskonto3YuzdeCaption; }
            set { txtIskonto3YuzdeCaption = value; OnPropertyChanged("TxtIskonto3YuzdeCaption"); }
        }

        private string txtIskonto3TutarCaption = "İskonto 3 Tutar";
        public string TxtIskonto3TutarCaption
        {
            get { return txtIskonto3TutarCaption; }
            set { txtIskonto3TutarCaption = value; OnPropertyChanged("TxtIskonto3TutarCaption"); }
        }

        private string txtIskonto4YuzdeCaption = "İskonto 4 Yüzde";
        public string TxtIskonto4YuzdeCaption
        {
            get { return txtIskonto4YuzdeCaption; }
            set { txtIskonto4YuzdeCaption = value; OnPropertyChanged("TxtIskonto4YuzdeCaption"); }
        }

        private string txtIskonto4TutarCaption = "İskonto 4 Tutar";
        public string TxtIskonto4TutarCaption
        {
            get { return txtIskonto4TutarCaption; }
            set { txtIskonto4TutarCaption = value; OnPropertyChanged("TxtIskonto4TutarCaption"); }
        }

        private string txtIskonto5YuzdeCaption = "İskonto 5 Yüzde";
        public string TxtIskonto5YuzdeCaption
        {
            get { return txtIskonto5YuzdeCaption; }
            set { txtIskonto5YuzdeCaption = value; OnPropertyChanged("TxtIskonto5YuzdeCaption"); }
        }

        private string txtIskonto5TutarCaption = "İskonto 5 Tutar";
        public string TxtIskonto5TutarCaption
        {
            get { return txtIskonto5TutarCaption; }
            set { txtIskonto5TutarCaption = value; OnPropertyChanged("TxtIskonto5TutarCaption"); }
        }

        private string txtIskonto6YuzdeCaption = "İskonto 6 Yüzde";
        public string TxtIskonto6YuzdeCaption
        {
            get { return txtIskonto6YuzdeCaption; }
            set { txtIskonto6YuzdeCaption = value; OnPropertyChanged("TxtIskonto6YuzdeCaption"); }
        }

        private string txtIskonto6TutarCaption = "İskonto 6 Tutar";
        public string TxtIskonto6TutarCaption
        {
            get { return txtIskonto6TutarCaption; }
            set { txtIskonto6TutarCaption = value; OnPropertyChanged("TxtIskonto6TutarCaption"); }
        }

        /// <summary>
        /// The Masraf captions repeat the Iskonto layout exactly: six numbered Yuzde and Tutar
        /// pairs, 1 through 6, each held in its own independent field.
        /// </summary>
        private string txtMasraf1YuzdeCaption = "Masraf 1 Yüzde";
        public string TxtMasraf1YuzdeCaption
        {
            get { return txtMasraf1YuzdeCaption; }
            set { txtMasraf1YuzdeCaption = value; OnPropertyChanged("TxtMasraf1YuzdeCaption"); }
        }

        private string txtMasraf1TutarCaption = "Masraf 1 Tutar";
        public string TxtMasraf1TutarCaption
        {
            get { return txtMasraf1TutarCaption; }
            set { txtMasraf1TutarCaption = value; OnPropertyChanged("TxtMasraf1TutarCaption"); }
        }

        private string txtMasraf2YuzdeCaption = "Masraf 2 Yüzde";
        public string TxtMasraf2YuzdeCaption
        {
            get { return txtMasraf2YuzdeCaption; }
            set { txtMasraf2YuzdeCaption = value; OnPropertyChanged("TxtMasraf2YuzdeCaption"); }
        }

        private string txtMasraf2TutarCaption = "Masraf 2 Tutar";
        public string TxtMasraf2TutarCaption
        {
            get { return txtMasraf2TutarCaption; }
            set { txtMasraf2TutarCaption = value; OnPropertyChanged("TxtMasraf2TutarCaption"); }
        }

        private string txtMasraf3YuzdeCaption = "Masraf 3 Yüzde";
        public string TxtMasraf3YuzdeCaption
        {
            get { return txtMasraf3YuzdeCaption; }
            set { txtMasraf3YuzdeCaption = value; OnPropertyChanged("TxtMasraf3YuzdeCaption"); }
        }

        private string txtMasraf3TutarCaption = "Masraf 3 Tutar";
        public string TxtMasraf3TutarCaption
        {
            get { return txtMasraf3TutarCaption; }
            set { txtMasraf3TutarCaption = value; OnPropertyChanged("TxtMasraf3TutarCaption"); }
        }

        private string txtMasraf4YuzdeCaption = "Masraf 4 Yüzde";
        public string TxtMasraf4YuzdeCaption
        {
            get { return txtMasraf4YuzdeCaption; }
            set { txtMasraf4YuzdeCaption = value; OnPropertyChanged("TxtMasraf4YuzdeCaption"); }
        }

        private string txtMasraf4TutarCaption = "Masraf 4 Tutar";
        public string TxtMasraf4TutarCaption
        {
            get { return txtMasraf4TutarCaption; }
            set { txtMasraf4TutarCaption = value; OnPropertyChanged("TxtMasraf4TutarCaption"); }
        }

        private string txtMasraf5YuzdeCaption = "Masraf 5 Yüzde";
        public string TxtMasraf5YuzdeCaption
        {
            get { return txtMasraf5YuzdeCaption; }
            set { txtMasraf5YuzdeCaption = value; OnPropertyChanged("TxtMasraf5YuzdeCaption"); }
        }

        private string txtMasraf5TutarCaption = "Masraf 5 Tutar";
        public string TxtMasraf5TutarCaption
        {
            get { return txtMasraf5TutarCaption; }
            set { txtMasraf5TutarCaption = value; OnPropertyChanged("TxtMasraf5TutarCaption"); }
        }

        private string txtMasraf6YuzdeCaption = "Masraf 6 Yüzde";
        public string TxtMasraf6YuzdeCaption
        {
            get { return txtMasraf6YuzdeCaption; }
            set { txtMasraf6YuzdeCaption = value; OnPropertyChanged("TxtMasraf6YuzdeCaption"); }
        }

        private string txtMasraf6TutarCaption = "Masraf 6 Tutar";
        public string TxtMasraf6TutarCaption
        {
            get { return txtMasraf6TutarCaption; }
            set { txtMasraf6TutarCaption = value; OnPropertyChanged("TxtMasraf6TutarCaption"); }
        }

        /// <summary>
        /// The two Uygula captions match the Iskonto and Masraf series above by name only; they are
        /// separate fields, so translating one does not change the other.
        /// </summary>
        private string lblChkIskontoUygulaCaption = "İskonto Uygula";

        public string LblChkIskontoUygulaCaption
        {
            get { return lblChkIskontoUygulaCaption; }
            set { lblChkIskontoUygulaCaption = value; OnPropertyChanged("LblChkIskontoUygulaCaption"); }
        }

        private string lblChkMasrafUygulaCaption = "Masraf Uygula";

        public string LblChkMasrafUygulaCaption
        {
            get { return lblChkMasrafUygulaCaption; }
            set { lblChkMasrafUygulaCaption = value; OnPropertyChanged("LblChkMasrafUygulaCaption"); }
        }

        /// <summary>
        /// The default text Ekle is shorter than the property name; only the field value is the
        /// shown text, while the name BtnHizmetEkleCaption is what the setter literal must match.
        /// </summary>
        private string btnHizmetEkleCaption = "Ekle";

        public string BtnHizmetEkleCaption
        {
            get { return btnHizmetEkleCaption; }
            set { btnHizmetEkleCaption = value; OnPropertyChanged("BtnHizmetEkleCaption"); }
        }

        /// <summary>
        /// TxtAciklama1 and TxtAciklama2 lack the Caption suffix used by their neighbours, but they
        /// follow the same getter and setter pattern, with each setter literal equal to its
        /// property name.
        /// </summary>
        private string txtAciklama1 = "Açıklama 1";

        public string TxtAciklama1
        {
            get { return txtAciklama1; }
            set { txtAciklama1 = value; OnPropertyChanged("TxtAciklama1"); }
        }

        private string txtAciklama2 = "Açıklama 2";

        public string TxtAciklama2
        {
            get { return txtAciklama2; }
            set { txtAciklama2 = value; OnPropertyChanged("TxtAciklama2"); }
        }

        /// <summary>
        /// Default text is KDV Ayır; like every property here it is read-write, so any code holding
        /// the instance can overwrite it at any time after construction.
        /// </summary>
        private string lblVergiAyir = "KDV Ayır";
        public string LblVergiAyir
        {
            get { return lblVergiAyir; }
            set { lblVergiAyir = value; OnPropertyChanged("LblVergiAyir"); }
        }
        #endregion StokCartAyrintiCodeEnd
    }
}
