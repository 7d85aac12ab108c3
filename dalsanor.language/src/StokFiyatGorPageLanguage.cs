/*
 * Supplies the default Turkish captions for a price lookup page: a page title, a search entry and
 * button, and four result labels. Each caption is a private field with a literal default behind a
 * property. Its setter stores the value and then passes the property's name to the inherited
 * OnPropertyChanged.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
   /// <summary>
   /// Holds seven caption fields and their properties and nothing else.
   /// </summary>
   public class StokFiyatGorPageLanguage : DalsanorLangBase
    {
        #region <Variables>

        private string pageTitle = "Fiyat Gör";
        private string txtArama = "Barkod";
        private string btnArama = "Ara";
        /// <summary>
        /// LblStokKodu also appears in StokEtiketBasimPageLanguage, but each class has its own
        /// field. Setting it on one instance does not affect the other class.
        /// </summary>
        private string lblStokKodu = "Stok Kodu";
        private string lblStokKisaIsmi = "Stok Kısa İsmi";
        private string lblEldekiMiktar = "Eldeki Miktar";
        private string lblSatisFiyati = "Satış Fiyatı";

        #endregion

        #region <Propertys>

        public string PageTitle
        {
            get { return pageTitle; }
            // Any assignment, including null or the same text, replaces the field and raises one
            // notification named "PageTitle".
            set
            {
                pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }

        public string TxtArama
        {
            get { return txtArama; }
            set
            {
                txtArama = value;
                OnPropertyChanged("TxtArama");
            }
        }

        public string BtnArama
        {
            get { return btnArama; }
            set
            {
                btnArama = value;
                OnPropertyChanged("BtnArama");
            }
        }

        public string LblStokKodu
        {
            get { return lblStokKodu; }
            set
            {
                lblStokKodu = value;
                OnPropertyChanged("LblStokKodu");
            }
        }

        public string LblStokKisaIsmi
        {
            get { return lblStokKisaIsmi; }
            set
            {
                lblStokKisaIsmi = value;
                OnPropertyChanged("LblStokKisaIsmi");
            }
        }

        public string LblEldekiMiktar
        {
            get { return lblEldekiMiktar; }
            set
            {
                lblEldekiMiktar = value;
                OnPropertyChanged("LblEldekiMiktar");
            }
        }

        public string LblSatisFiyati
        {
            get { return lblSatisFiyati; }
            set
            {
                lblSatisFiyati = value;
                OnPropertyChanged("LblSatisFiyati");
            }
        }

        #endregion
    } // END OF CLASS
} // END OF NAMESPACE
