/*
 * Holds the default Turkish texts for a stock detail view model: a scan prompt and two alert
 * dialogs, each split into message, title and button text. Every value sits in a private field
 * with a literal default and is exposed through a read-write property. Each setter stores the new
 * value and then calls the inherited OnPropertyChanged with that property's name. Nothing here
 * reads or combines the texts; callers read the properties and may overwrite any of them at run
 * time.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// OnPropertyChanged comes from DalsanorLangBase; this class adds only fields and properties
    /// and overrides nothing.
    /// </summary>
    public class StokDetayPageViewModelLanguage : DalsanorLangBase
    {
        #region <Variables>

        private string scanTitle = "Barkod Okutunuz...";

        /// <summary>
        /// Each dialog is three separate fields: message, title and button. Both dialogs start with
        /// the same title and button text, but each keeps its own fields, so changing one dialog's
        /// title leaves the other's unchanged.
        /// </summary>
        private string msgUrunBarkodOku = "Lütfen Ürün Barkod Numarası Giriniz.!";
        private string msgUrunBarkodOkuTitle = "Dikkat.!!";
        private string msgUrunBarkodOkuBtn = "Tamam";

        private string msgUrunBulunamadi = "Ürün Bulunamadı.!";
        private string msgUrunBulunamadiTitle = "Dikkat.!!";
        private string msgUrunBulunamadiBtn = "Tamam";

        #endregion

        #region <Propertys>

        public string ScanTitle
        {
            get { return scanTitle; }
            // There is no equality or null check. Any assignment replaces the field and raises the
            // notification once, even when the text is unchanged or null.
            set
            {
                scanTitle = value;
                // The name is a string literal, not derived from the property, so renaming
                // ScanTitle means editing this literal by hand. Every setter in this class passes
                // its own property's exact name.
                OnPropertyChanged("ScanTitle");
            }
        }

        public string MsgUrunBarkodOku
        {
            get { return msgUrunBarkodOku; }
            set
            {
                msgUrunBarkodOku = value;
                OnPropertyChanged("MsgUrunBarkodOku");
            }
        }

        public string MsgUrunBarkodOkuTitle
        {
            get { return msgUrunBarkodOkuTitle; }
            set
            {
                msgUrunBarkodOkuTitle = value;
                OnPropertyChanged("MsgUrunBarkodOkuTitle");
            }
        }

        public string MsgUrunBarkodOkuBtn
        {
            get { return msgUrunBarkodOkuBtn; }
            set
            {
                msgUrunBarkodOkuBtn = value;
                OnPropertyChanged("MsgUrunBarkodOkuBtn");
            }
        }

        /// <summary>
        /// The second dialog's three properties follow the same store-then-notify order as the
        /// first dialog's.
        /// </summary>
        public string MsgUrunBulunamadi
        {
            get { return msgUrunBulunamadi; }
            set
            {
                msgUrunBulunamadi = value;
                OnPropertyChanged("MsgUrunBulunamadi");
            }
        }

        public string MsgUrunBulunamadiTitle
        {
            get { return msgUrunBulunamadiTitle; }
            set
            {
                msgUrunBulunamadiTitle = value;
                OnPropertyChanged("MsgUrunBulunamadiTitle");
            }
        }

        public string MsgUrunBulunamadiBtn
        {
            get { return msgUrunBulunamadiBtn; }
            set
            {
                msgUrunBulunamadiBtn = value;
                OnPropertyChanged("MsgUrunBulunamadiBtn");
            }
        }

        #endregion
    } // END OF CLASS
} // END OF NAMESPACE
