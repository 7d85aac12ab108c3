/*
 * Supplies the default Turkish captions for a stock add popup. These cover labels, a picker title,
 * entry captions for quantity, price and total, numbered Iskonto and Masraf captions, two
 * check-box labels, a button caption, two Aciklama captions and two tax labels. Each caption is a
 * private field with a literal default behind a public property whose setter writes the field,
 * then passes the property's name to the inherited OnPropertyChanged. The class has no logic of
 * its own, so the order of writes only matters in that the last write wins.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Holds 36 caption fields, each paired with one property of the same name in Pascal case;
    /// nothing else is declared here.
    /// </summary>
    public class StokEklePopupPageLanguage : DalsanorLangBase
    {
        #region <Variables>

        /// <summary>
        /// The colon and trailing space are part of the stored text, not added by this class. A
        /// replacement value replaces the separator as well.
        /// </summary>
        private string lblStokKoduCaption = "Stok Kodu : ";
        /// <summary>
        /// A picker title, kept apart from the entry captions below but stored and exposed the same
        /// way.
        /// </summary>
        private string pickerBirimTitle = "Birim Seçiniz";
        private string txtMiktarCaption = "Miktar";
        private string txtSatisFiyatiCaption = "Satış Fiyatı";
        private string txtTutarCaption = "Tutar";
        /// <summary>
        /// Iskonto captions run from 1 to 6, each as a Yuzde and a Tutar pair. The properties below
        /// follow the same order, level by level with Yuzde before Tutar. Adding a seventh level
        /// needs two new fields, two new properties and two new name literals.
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
        /// The Masraf block mirrors the Iskonto block: six levels with two captions each, 12 fields
        /// in all, each with its own default text.
        /// </summary>
        private string txtMasraf1YuzdeCaption = "Masraf 1 Yüzde";
        private string txtMasraf1TutarCaption = "Masraf 1 Tutar";
        private string txtMasraf2YuzdeCaption = "Masraf 2 Yüzde";
        private string txtMasraf2TutarCaption = "Masraf 2 Tutar";
        private string txtMasraf3YuzdeCaption = "Masraf 3 Yüzde";
        private string txtMasraf3TutarCaption = "Masraf 3 Tutar";
        private string txtMasraf4YuzdeCaption = "Masraf 4 Yüzde";
        private string txtMasraf4TutarCaption = "Masraf 4 Tutar";
        private string txtMasraf5YuzdeCaption = "Masraf 5 Yüzde";
        private string txtMasraf5TutarCaption = "Masraf 5 Tutar";
        private string txtMasraf6YuzdeCaption = "Masraf 6 Yüzde";
        private string txtMasraf6TutarCaption = "Masraf 6 Tutar";
        /// <summary>
        /// These two check-box labels are plain captions. Whether a check box is ticked is not
        /// stored in this class.
        /// </summary>
        private string lblChkIskontoUygulaCaption = "İskonto Uygula";
        private string lblChkMasrafUygulaCaption = "Masraf Uygula";
        private string btnStokEkleCaption = "Ekle";
        /// <summary>
        /// Unlike most fields here, txtAciklama1 and txtAciklama2 have no Caption suffix, but they
        /// hold caption text in the same way.
        /// </summary>
        private string txtAciklama1 = "Açıklama 1";
        private string txtAciklama2 = "Açıklama 2";
        /// <summary>
        /// These two tax labels use the lbl prefix like the other labels but come last, and their
        /// properties are also declared last.
        /// </summary>
        private string lblVergiSifirla = "Vergi Sıfırla";
        private string lblVergiAyir = "KDV Ayır";

        #endregion

        #region <Properties>

        public string LblStokKoduCaption
        {
            get { return lblStokKoduCaption; }
            // Any assignment, including null or the text already held, overwrites the field and
            // raises one notification. No comparison is made first.
            set
            {
                lblStokKoduCaption = value;
                // The literal must match the property name exactly, because it is written out
                // rather than taken from the property. This holds in every setter in this class.
                OnPropertyChanged("LblStokKoduCaption");
            }
        }

        public string PickerBirimTitle
        {
            get { return pickerBirimTitle; }
            set
            {
                pickerBirimTitle = value;
                OnPropertyChanged("PickerBirimTitle");
            }
        }

        public string TxtMiktarCaption
        {
            get { return txtMiktarCaption; }
            set
            {
                txtMiktarCaption = value;
                OnPropertyChanged("TxtMiktarCaption");
            }
        }

        public string TxtSatisFiyatiCaption
        {
            get { return txtSatisFiyatiCaption; }
            set
            {
                txtSatisFiyatiCaption = value;
                OnPropertyChanged("TxtSatisFiyatiCaption");
            }
        }

        public string TxtTutarCaption
        {
            get { return txtTutarCaption; }
            set
            {
                txtTutarCaption = value;
                OnPropertyChanged("TxtTutarCaption");
            }
        }

        /// <summary>
        /// The first of the 12 Iskonto properties. All of them follow the same pattern, and each
        /// setter names only itself, so changing one level's caption notifies only for that level.
        /// </summary>
        public string TxtIskonto1YuzdeCaption
        {
            get { return txtIskonto1YuzdeCaption; }
            set
            {
                txtIskonto1YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto1YuzdeCaption");
            }
        }

        public string TxtIskonto1TutarCaption
        {
            get { return txtIskonto1TutarCaption; }
            set
            {
                txtIskonto1TutarCaption = value;
                OnPropertyChanged("TxtIskonto1TutarCaption");
            }
        }

        public string TxtIskonto2YuzdeCaption
        {
            get { return txtIskonto2YuzdeCaption; }
            set
            {
                txtIskonto2YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto2YuzdeCaption");
            }
        }

        public string TxtIskonto2TutarCaption
        {
            get { return txtIskonto2TutarCaption; }
            set
            {
                txtIskonto2TutarCaption = value;
                OnPropertyChanged("TxtIskonto2TutarCaption");
            }
        }

        public string TxtIskonto3YuzdeCaption
        {
            get { return txtIskonto3YuzdeCaption; }
            set
            {
                txtIskonto3YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto3YuzdeCaption");
            }
        }

        public string TxtIskonto3TutarCaption
        {
            get { return txtIskonto3TutarCaption; }
            set
            {
                txtIskonto3TutarCaption = value;
                OnPropertyChanged("TxtIskonto3TutarCaption");
            }
        }

        public string TxtIskonto4YuzdeCaption
        {
            get { return txtIskonto4YuzdeCaption; }
            set
            {
                txtIskonto4YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto4YuzdeCaption");
            }
        }

        public string TxtIskonto4TutarCaption
        {
            get { return txtIskonto4TutarCaption; }
            set
            {
                txtIskonto4TutarCaption = value;
                OnPropertyChanged("TxtIskonto4TutarCaption");
            }
        }

        public string TxtIskonto5YuzdeCaption
        {
            get { return txtIskonto5YuzdeCaption; }
            set
            {
                txtIskonto5YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto5YuzdeCaption");
            }
        }

        public string TxtIskonto5TutarCaption
        {
            get { return txtIskonto5TutarCaption; }
            set
            {
                txtIskonto5TutarCaption = value;
                OnPropertyChanged("TxtIskonto5TutarCaption");
            }
        }

        public string TxtIskonto6YuzdeCaption
        {
            get { return txtIskonto6YuzdeCaption; }
            set
            {
                txtIskonto6YuzdeCaption = value;
                OnPropertyChanged("TxtIskonto6YuzdeCaption");
            }
        }

        public string TxtIskonto6TutarCaption
        {
            get { return txtIskonto6TutarCaption; }
            set
            {
                txtIskonto6TutarCaption = value;
                OnPropertyChanged("TxtIskonto6TutarCaption");
            }
        }

        /// <summary>
        /// The Masraf properties start here and repeat the Iskonto pattern. A Masraf caption and
        /// the Iskonto caption with the same number and kind are independent values.
        /// </summary>
        public string TxtMasraf1YuzdeCaption
        {
            get { return txtMasraf1YuzdeCaption; }
            set
            {
                txtMasraf1YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf1YuzdeCaption");
            }
        }

        public string TxtMasraf1TutarCaption
        {
            get { return txtMasraf1TutarCaption; }
            set
            {
                txtMasraf1TutarCaption = value;
                OnPropertyChanged("TxtMasraf1TutarCaption");
            }
        }

        public string TxtMasraf2YuzdeCaption
        {
            get { return txtMasraf2YuzdeCaption; }
            set
            {
                txtMasraf2YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf2YuzdeCaption");
            }
        }

        public string TxtMasraf2TutarCaption
        {
            get { return txtMasraf2TutarCaption; }
            set
            {
                txtMasraf2TutarCaption = value;
                OnPropertyChanged("TxtMasraf2TutarCaption");
            }
        }

        public string TxtMasraf3YuzdeCaption
        {
            get { return txtMasraf3YuzdeCaption; }
            set
            {
                txtMasraf3YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf3YuzdeCaption");
            }
        }

        public string TxtMasraf3TutarCaption
        {
            get { return txtMasraf3TutarCaption; }
            set
            {
                txtMasraf3TutarCaption = value;
                OnPropertyChanged("TxtMasraf3TutarCaption");
            }
        }

        public string TxtMasraf4YuzdeCaption
        {
            get { return txtMasraf4YuzdeCaption; }
            set
            {
                txtMasraf4YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf4YuzdeCaption");
            }
        }

        public string TxtMasraf4TutarCaption
        {
            get { return txtMasraf4TutarCaption; }
            set
            {
                txtMasraf4TutarCaption = value;
                OnPropertyChanged("TxtMasraf4TutarCaption");
            }
        }

        public string TxtMasraf5YuzdeCaption
        {
            get { return txtMasraf5YuzdeCaption; }
            set
            {
                txtMasraf5YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf5YuzdeCaption");
            }
        }

        public string TxtMasraf5TutarCaption
        {
            get { return txtMasraf5TutarCaption; }
            set
            {
                txtMasraf5TutarCaption = value;
                OnPropertyChanged("TxtMasraf5TutarCaption");
            }
        }

        public string TxtMasraf6YuzdeCaption
        {
            get { return txtMasraf6YuzdeCaption; }
            set
            {
                txtMasraf6YuzdeCaption = value;
                OnPropertyChanged("TxtMasraf6YuzdeCaption");
            }
        }

        public string TxtMasraf6TutarCaption
        {
            get { return txtMasraf6TutarCaption; }
            set
            {
                txtMasraf6TutarCaption = value;
                OnPropertyChanged("TxtMasraf6TutarCaption");
            }
        }

        /// <summary>
        /// The two check-box caption properties can be changed separately. Setting one does not
        /// notify for the other.
        /// </summary>
        public string LblChkIskontoUygulaCaption
        {
            get { return lblChkIskontoUygulaCaption; }
            set
            {
                lblChkIskontoUygulaCaption = value;
                OnPropertyChanged("LblChkIskontoUygulaCaption");
            }
        }

        public string LblChkMasrafUygulaCaption
        {
            get { return lblChkMasrafUygulaCaption; }
            set
            {
                lblChkMasrafUygulaCaption = value;
                OnPropertyChanged("LblChkMasrafUygulaCaption");
            }
        }

        /// <summary>
        /// The button caption is stored like every other caption here. Nothing in this class runs
        /// when the button is used.
        /// </summary>
        public string BtnStokEkleCaption
        {
            get { return btnStokEkleCaption; }
            set
            {
                btnStokEkleCaption = value;
                OnPropertyChanged("BtnStokEkleCaption");
            }
        }

        /// <summary>
        /// The property names match their field names except for the first letter, the same as
        /// every other pair in this class.
        /// </summary>
        public string TxtAciklama1
        {
            get { return txtAciklama1; }
            set
            {
                txtAciklama1 = value;
                OnPropertyChanged("TxtAciklama1");
            }
        }

        public string TxtAciklama2
        {
            get { return txtAciklama2; }
            set
            {
                txtAciklama2 = value;
                OnPropertyChanged("TxtAciklama2");
            }
        }

        /// <summary>
        /// The tax label properties close the class. Like the others, each setter raises exactly
        /// one notification carrying its own name.
        /// </summary>
        public string LblVergiSifirla
        {
            get { return lblVergiSifirla; }
            set
            {
                lblVergiSifirla = value;
                OnPropertyChanged("LblVergiSifirla");
            }
        }

        /// <summary>
        /// The last property in the class. Its literal "LblVergiAyir" has to stay in step with the
        /// property name if the property is ever renamed.
        /// </summary>
        public string LblVergiAyir
        {
            get { return lblVergiAyir; }
            set
            {
                lblVergiAyir = value;
                OnPropertyChanged("LblVergiAyir");
            }
        }

        #endregion
    } // END OF CLASS
} // END OF NAMESPACE
