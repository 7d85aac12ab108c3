/*
 * Holds the caption texts for a popup: a code label, a unit title, three amount-style captions,
 * six numbered discount levels and six numbered expense levels (each level has a Yuzde and a Tutar
 * caption), two checkbox labels, a button caption, two description captions and a tax label. Each
 * caption sits in a private field seeded with a Turkish default. A public string property reads
 * that field, and its setter stores a new value and then passes the property's name to
 * OnPropertyChanged, inherited from DalsanorLangBase. Nothing is computed or checked here. The
 * properties are independent of one another, so callers can assign them in any order.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Every setter below depends on the OnPropertyChanged it inherits from DalsanorLangBase. No
    /// constructor is declared, so each new instance starts with exactly the field defaults listed
    /// here.
    /// </summary>
    public class MasrafEklePopupPageLanguage : DalsanorLangBase
    {
        /// <summary>
        /// This is the only default that ends with a colon and a space, so the separator is part of
        /// the caption text itself. A replacement text must include its own separator to display
        /// the same way.
        /// </summary>
        private string lblMasrafKoduCaption  = "Masraf Kodu : ";
        /// <summary>
        /// The fields are not readonly. After initialization, the only code shown that writes each
        /// field is its matching property setter, so a stored change and its notification always
        /// happen together.
        /// </summary>
        private string lblBirimTitle         = "Birim";
        private string txtMiktarCaption      = "Miktar";
        private string txtSatisFiyatiCaption = "Satış Fiyatı";
        private string txtTutarCaption       = "Tutar";
        /// <summary>
        /// The discount captions come as numbered levels 1 to 6, each with a Yuzde field and a
        /// Tutar field. Every member has its own field, so changing one level leaves the other
        /// levels untouched.
        /// </summary>
        private string txtIskonto1YuzdeCaption = "İskonto 1 Yüzde";
        private string txtIskonto1TutarCaption = "İskonto 1 Tutar";
        private string txtIskonto2YuzdeCaption = "İskonto 2 Yüzde";
        private string txtIskonto2TutarCaption = "İskonto 2 Tutar";
        private string txtIskonto3YuzdeCaption = "İskonto 3 Yüzde";
        private string txtIskonto3TutarCaption = "İskonto 3 Tutar";
        private string txtIskonto4YuzdeCaption = "İskonto 4 Yüzde";
        private string txtIskonto4TutarCaption = "İskonto 4 Tutar";
        private string txtIskonto5YuzdeCaption = "İskonto 5 Yüzde";
        private string txtIskonto5TutarCaption = "İskonto 5 Tutar";
        private string txtIskonto6YuzdeCaption = "İskonto 6 Yüzde";
        private string txtIskonto6TutarCaption = "İskonto 6 Tutar";
        /// <summary>
        /// The expense captions repeat the same six-level Yuzde/Tutar layout as the discount
        /// captions above. The two sets share no fields, so each set must be replaced separately.
        /// </summary>
        private string txtMasraf1YuzdeCaption  = "Masraf 1 Yüzde";
        private string txtMasraf1TutarCaption  = "Masraf 1 Tutar";
        private string txtMasraf2YuzdeCaption  = "Masraf 2 Yüzde";
        private string txtMasraf2TutarCaption  = "Masraf 2 Tutar";
        private string txtMasraf3YuzdeCaption  = "Masraf 3 Yüzde";
        private string txtMasraf3TutarCaption  = "Masraf 3 Tutar";
        private string txtMasraf4YuzdeCaption  = "Masraf 4 Yüzde";
        private string txtMasraf4TutarCaption  = "Masraf 4 Tutar";
        private string txtMasraf5YuzdeCaption  = "Masraf 5 Yüzde";
        private string txtMasraf5TutarCaption  = "Masraf 5 Tutar";
        private string txtMasraf6YuzdeCaption  = "Masraf 6 Yüzde";
        private string txtMasraf6TutarCaption  = "Masraf 6 Tutar";
        /// <summary>
        /// Each public property takes its field's name with the first letter uppercased, so
        /// LblChkIskontoUygulaCaption and BtnMasrafEkleCaption keep the lbl, Chk and btn parts
        /// exactly as spelled here.
        /// </summary>
        private string lblChkIskontoUygulaCaption = "İskonto Uygula";
        private string lblChkMasrafUygulaCaption  = "Masraf Uygula";
        private string btnMasrafEkleCaption       = "Ekle";
        /// <summary>
        /// These two description fields have no Caption suffix, so their properties are simply
        /// TxtAciklama1 and TxtAciklama2.
        /// </summary>
        private string txtAciklama1               = "Açıklama 1";
        private string txtAciklama2               = "Açıklama 2";
        /// <summary>
        /// The tax label's property is LblVergiAyir, which also has no Caption suffix.
        /// </summary>
        private string lblVergiAyir               = "KDV Ayır";
        // =============================================================================
        public string LblMasrafKoduCaption
        {
            // The getter returns the field as it is, with no caching or lookup. Whatever was last
            // assigned, including null or an empty string, comes back unchanged; otherwise the
            // default is returned.
            get => lblMasrafKoduCaption;
            // The setter does not compare against the old value and does not reject null.
            // Assigning the same text twice stores it twice and calls OnPropertyChanged twice.
            set
            {
                // The field is written before the notification call. Anything that reacts to the
                // call and reads the property back therefore sees the new text: after assigning "X
                // : ", reading LblMasrafKoduCaption gives "X : ".
                lblMasrafKoduCaption = value;
                // The property name is passed as a string literal rather than through nameof. If
                // the property is renamed without editing this text, the notification names a
                // property that no longer exists. Every setter in these classes follows this same
                // literal pattern.
                OnPropertyChanged("LblMasrafKoduCaption");
            }
        }
        public string LblBirimTitle
        {
            get => lblBirimTitle;
            set
            {
                lblBirimTitle = value;
                OnPropertyChanged("LblBirimTitle");
            }
        }
        public string TxtMiktarCaption
        {
            get => txtMiktarCaption;
            set
            {
                txtMiktarCaption = value;
                OnPropertyChanged("TxtMiktarCaption");
            }
        }
        public string TxtSatisFiyatiCaption
        {
            get => txtSatisFiyatiCaption;
            set
            {
                txtSatisFiyatiCaption = value;
                OnPropertyChanged("TxtSatisFiyatiCaption");
            }
        }
        public string TxtTutarCaption
        {
            get => txtTutarCaption;
            set
            {
                txtTutarCaption = value;
                OnPropertyChanged("TxtTutarCaption");
            }
        }
        /// <summary>
        /// The discount-level properties use the same store-then-notify shape. A level's Yuzde and
        /// Tutar captions are notified separately, so replacing a whole level takes two assignments
        /// and produces two calls.
        /// </summary>
        public string TxtIskonto1YuzdeCaption
        {
            get => txtIskonto1YuzdeCaption;
            set
            {
                txtIskonto1YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto1YuzdeCaption");
            }
        }
        public string TxtIskonto1TutarCaption
        {
            get => txtIskonto1TutarCaption;
            set
            {
                txtIskonto1TutarCaption = value;
                OnPropertyChanged("TxtIskonto1TutarCaption");
            }
        }
        public string TxtIskonto2YuzdeCaption
        {
            get => txtIskonto2YuzdeCaption;
            set
            {
                txtIskonto2YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto2YuzdeCaption");
            }
        }
        public string TxtIskonto2TutarCaption
        {
            get => txtIskonto2TutarCaption;
            set
            {
                txtIskonto2TutarCaption = value;
                OnPropertyChanged("TxtIskonto2TutarCaption");
            }
        }
        public string TxtIskonto3YuzdeCaption
        {
            get => txtIskonto3YuzdeCaption;
            set
            {
                txtIskonto3YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto3YuzdeCaption");
            }
        }
        public string TxtIskonto3TutarCaption
        {
            get => txtIskonto3TutarCaption;
            set
            {
                txtIskonto3TutarCaption = value;
                OnPropertyChanged("TxtIskonto3TutarCaption");
            }
        }
        public string TxtIskonto4YuzdeCaption
        {
            get => txtIskonto4YuzdeCaption;
            set
            {
                txtIskonto4YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto4YuzdeCaption");
            }
        }
        public string TxtIskonto4TutarCaption
        {
            get => txtIskonto4TutarCaption;
            set
            {
                txtIskonto4TutarCaption = value;
                OnPropertyChanged("TxtIskonto4TutarCaption");
            }
        }
        public string TxtIskonto5YuzdeCaption
        {
            get => txtIskonto5YuzdeCaption;
            set
            {
                txtIskonto5YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto5YuzdeCaption");
            }
        }
        public string TxtIskonto5TutarCaption
        {
            get => txtIskonto5TutarCaption;
            set
            {
                txtIskonto5TutarCaption = value;
                OnPropertyChanged("TxtIskonto5TutarCaption");
            }
        }
        public string TxtIskonto6YuzdeCaption
        {
            get => txtIskonto6YuzdeCaption;
            set
            {
                txtIskonto6YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto6YuzdeCaption");
            }
        }
        public string TxtIskonto6TutarCaption
        {
            get => txtIskonto6TutarCaption;
            set
            {
                txtIskonto6TutarCaption = value;
                OnPropertyChanged("TxtIskonto6TutarCaption");
            }
        }

        /// <summary>
        /// The expense properties mirror the discount ones one for one, from TxtMasraf1YuzdeCaption
        /// through TxtMasraf6TutarCaption. Each notifies under its own name.
        /// </summary>
        public string TxtMasraf1YuzdeCaption
        {
            get => txtMasraf1YuzdeCaption;
            set
            {
                txtMasraf1YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf1YuzdeCaption");
            }
        }
        public string TxtMasraf1TutarCaption
        {
            get => txtMasraf1TutarCaption;
            set
            {
                txtMasraf1TutarCaption = value;
                OnPropertyChanged("TxtMasraf1TutarCaption");
            }
        }
        public string TxtMasraf2YuzdeCaption
        {
            get => txtMasraf2YuzdeCaption;
            set
            {
                txtMasraf2YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf2YuzdeCaption");
            }
        }
        public string TxtMasraf2TutarCaption
        {
            get => txtMasraf2TutarCaption;
            set
            {
                txtMasraf2TutarCaption = value;
                OnPropertyChanged("TxtMasraf2TutarCaption");
            }
        }
        public string TxtMasraf3YuzdeCaption
        {
            get => txtMasraf3YuzdeCaption;
            set
            {
                txtMasraf3YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf3YuzdeCaption");
            }
        }
        public string TxtMasraf3TutarCaption
        {
            get => txtMasraf3TutarCaption;
            set
            {
                txtMasraf3TutarCaption = value;
                OnPropertyChanged("TxtMasraf3TutarCaption");
            }
        }
        public string TxtMasraf4YuzdeCaption
        {
            get => txtMasraf4YuzdeCaption;
            set
            {
                txtMasraf4YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf4YuzdeCaption");
            }
        }
        public string TxtMasraf4TutarCaption
        {
            get => txtMasraf4TutarCaption;
            set
            {
                txtMasraf4TutarCaption = value;
                OnPropertyChanged("TxtMasraf4TutarCaption");
            }
        }
        public string TxtMasraf5YuzdeCaption
        {
            get => txtMasraf5YuzdeCaption;
            set
            {
                txtMasraf5YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf5YuzdeCaption");
            }
        }
        public string TxtMasraf5TutarCaption
        {
            get => txtMasraf5TutarCaption;
            set
            {
                txtMasraf5TutarCaption = value;
                OnPropertyChanged("TxtMasraf5TutarCaption");
            }
        }
        public string TxtMasraf6YuzdeCaption
        {
            get => txtMasraf6YuzdeCaption;
            set
            {
                txtMasraf6YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf6YuzdeCaption");
            }
        }
        public string TxtMasraf6TutarCaption
        {
            get => txtMasraf6TutarCaption;
            set
            {
                txtMasraf6TutarCaption = value;
                OnPropertyChanged("TxtMasraf6TutarCaption");
            }
        }
        /// <summary>
        /// The checkbox label properties keep the Lbl and Chk parts of their field names, and the
        /// notification strings match those names exactly.
        /// </summary>
        public string LblChkIskontoUygulaCaption
        {
            get => lblChkIskontoUygulaCaption;
            set
            {
                lblChkIskontoUygulaCaption = value;
                OnPropertyChanged("LblChkIskontoUygulaCaption");
            }
        }
        public string LblChkMasrafUygulaCaption
        {
            get => lblChkMasrafUygulaCaption;
            set
            {
                lblChkMasrafUygulaCaption = value;
                OnPropertyChanged("LblChkMasrafUygulaCaption");
            }
        }
        public string BtnMasrafEkleCaption
        {
            get => btnMasrafEkleCaption;
            set
            {
                btnMasrafEkleCaption = value;
                OnPropertyChanged("BtnMasrafEkleCaption");
            }
        }
        public string TxtAciklama1
        {
            get => txtAciklama1;
            set
            {
                txtAciklama1 = value;
                OnPropertyChanged("TxtAciklama1");
            }
        }
        public string TxtAciklama2
        {
            get => txtAciklama2;
            set
            {
                txtAciklama2 = value;
                OnPropertyChanged("TxtAciklama2");
            }
        }
        /// <summary>
        /// This is the last caption property. Like the others it does no validation, so an empty
        /// string is stored and announced the same way as any other text.
        /// </summary>
        public string LblVergiAyir
        {
            get => lblVergiAyir;
            set
            {
                lblVergiAyir = value;
                OnPropertyChanged("LblVergiAyir");
            }
        }
    }
}
