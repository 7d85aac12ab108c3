/*
 * Holds the captions for one stock detail screen: the page title, a search box and its button,
 * stock fields, lot attributes and shelf labels. Each property is backed by a field whose
 * initializer gives the default Turkish text. Each setter stores the new value and then calls
 * OnPropertyChanged with the property's name. The labels are independent and unvalidated, so any
 * one can be replaced, or set to null, without affecting the rest.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Declares no constructor, so the compiler-provided default one leaves every caption at its
    /// initializer.
    /// </summary>
    public class StokDetayPageLanguage : DalsanorLangBase
    {
        #region properties

        /// <summary>
        /// This title is separate from the PageTitle of the other page classes. The two properties
        /// share a name but live in different types and different fields.
        /// </summary>
        private string pageTitle = "Stok Detay";
        public string PageTitle
        {
            get
            {
                return this.pageTitle;
            }
            set
            {
                this.pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }

        /// <summary>
        /// TxtArama defaults to "Barkod" and BtnArama to "Ara". These are the search box and button
        /// captions, and nothing in this class performs a search.
        /// </summary>
        private string txtArama = "Barkod";
        public string TxtArama
        {
            get
            {
                return this.txtArama;
            }
            set
            {
                this.txtArama = value;
                OnPropertyChanged("TxtArama");
            }
        }

        /// <summary>
        /// Like PageTitle, the getter and setter here read and write through this. explicitly,
        /// which behaves the same as the unqualified form used elsewhere.
        /// </summary>
        private string btnArama = "Ara";
        public string BtnArama
        {
            get
            {
                return this.btnArama;
            }
            set
            {
                this.btnArama = value;
                OnPropertyChanged("BtnArama");
            }
        }

        /// <summary>
        /// The stock header labels start here and run through the group names. Each holds caption
        /// text only, not stock data.
        /// </summary>
        private string lblStokKodu = "Stok Kodu";
        public string LblStokKodu
        {
            get
            {
                return lblStokKodu;
            }
            set
            {
                this.lblStokKodu = value;
                OnPropertyChanged("LblStokKodu");
            }
        }

        private string lblStokKisaIsmi = "Stok Kısa İsmi";

        public string LblStokKisaIsmi
        {
            get
            {
                return lblStokKisaIsmi;
            }
            set
            {
                this.lblStokKisaIsmi = value;
                OnPropertyChanged("LblStokKisaIsmi");
            }
        }

        private string lblStokCinsi = "Stok Cinsi";

        public string LblStokCinsi
        {
            get
            {
                return lblStokCinsi;
            }
            set
            {
                this.lblStokCinsi = value;
                OnPropertyChanged("LblStokCinsi");
            }
        }

        /// <summary>
        /// The property name ends in DovizIsmi while the default reads "Stok Döviz". Only the
        /// property name matters to the setter's notification.
        /// </summary>
        private string lblStokDovizIsmi = "Stok Döviz";

        public string LblStokDovizIsmi
        {
            get
            {
                return lblStokDovizIsmi;
            }
            set
            {
                this.lblStokDovizIsmi = value;
                OnPropertyChanged("LblStokDovizIsmi");
            }
        }

        private string lblAnaGrupIsmi = "Ana Grup İsmi";

        public string LblAnaGrupIsmi
        {
            get
            {
                return lblAnaGrupIsmi;
            }
            set
            {
                this.lblAnaGrupIsmi = value;
                OnPropertyChanged("LblAnaGrupIsmi");
            }
        }

        private string lblAltGrupIsmi = "Alt Grup İsmi";

        public string LblAltGrupIsmi
        {
            get
            {
                return lblAltGrupIsmi;
            }
            set
            {
                this.lblAltGrupIsmi = value;
                OnPropertyChanged("LblAltGrupIsmi");
            }
        }

        /// <summary>
        /// The caption for the quantity on hand. The class stores no quantity, so updating the
        /// label never changes a displayed number.
        /// </summary>
        private string lblEldekiMiktar = "Eldeki Miktar";

        public string LblEldekiMiktar
        {
            get
            {
                return lblEldekiMiktar;
            }
            set
            {
                this.lblEldekiMiktar = value;
                OnPropertyChanged("LblEldekiMiktar");
            }
        }

        private string lblSatisFiyati = "Satış Fiyatı";

        public string LblSatisFiyati
        {
            get
            {
                return lblSatisFiyati;
            }
            set
            {
                this.lblSatisFiyati = value;
                OnPropertyChanged("LblSatisFiyati");
            }
        }

        /// <summary>
        /// The Parti labels start here and continue down to LblPartiKod10. They are grouped only by
        /// their names, and there is no collection that links them.
        /// </summary>
        private string lblPartiKodu = "Parti Kodu";

        public string LblPartiKodu
        {
            get
            {
                return lblPartiKodu;
            }
            set
            {
                this.lblPartiKodu = value;
                OnPropertyChanged("LblPartiKodu");
            }
        }

        private string lblPartiAciklama = "Parti Açıklama";

        public string LblPartiAciklama
        {
            get
            {
                return lblPartiAciklama;
            }
            set
            {
                this.lblPartiAciklama = value;
                OnPropertyChanged("LblPartiAciklama");
            }
        }

        private string lblPartiLotNo = "Lot No";

        public string LblPartiLotNo
        {
            get
            {
                return lblPartiLotNo;
            }
            set
            {
                this.lblPartiLotNo = value;
                OnPropertyChanged("LblPartiLotNo");
            }
        }

        /// <summary>
        /// The property name says PartiMiktari while the default reads "Parti Lot Miktarı". The
        /// setter reports the property name, not the text.
        /// </summary>
        private string lblPartiMiktari = "Parti Lot Miktarı";

        public string LblPartiMiktari
        {
            get
            {
                return lblPartiMiktari;
            }
            set
            {
                this.lblPartiMiktari = value;
                OnPropertyChanged("LblPartiMiktari");
            }
        }

        /// <summary>
        /// En, Boy and Yükseklik are three separate dimension captions with independent fields.
        /// Setting one leaves the other two unchanged.
        /// </summary>
        private string lblPartiEn = "En";

        public string LblPartiEn
        {
            get
            {
                return lblPartiEn;
            }
            set
            {
                this.lblPartiEn = value;
                OnPropertyChanged("LblPartiEn");
            }
        }

        private string lblPartiBoy = "Boy";

        public string LblPartiBoy
        {
            get
            {
                return lblPartiBoy;
            }
            set
            {
                this.lblPartiBoy = value;
                OnPropertyChanged("LblPartiBoy");
            }
        }

        private string lblPartiYukseklik = "Yükseklik";

        public string LblPartiYukseklik
        {
            get
            {
                return lblPartiYukseklik;
            }
            set
            {
                this.lblPartiYukseklik = value;
                OnPropertyChanged("LblPartiYukseklik");
            }
        }

        /// <summary>
        /// The two date captions, production and expiry, are separate properties. This class does
        /// not compare or order them.
        /// </summary>
        private string lblPartiUretimTarihi = "Üretim Tarihi";

        public string LblPartiUretimTarihi
        {
            get
            {
                return lblPartiUretimTarihi;
            }
            set
            {
                this.lblPartiUretimTarihi = value;
                OnPropertyChanged("LblPartiUretimTarihi");
            }
        }

        private string lblPartiSonKullanimTarihi = "Son Kullanma Tarihi";

        public string LblPartiSonKullanimTarihi
        {
            get
            {
                return lblPartiSonKullanimTarihi;
            }
            set
            {
                this.lblPartiSonKullanimTarihi = value;
                OnPropertyChanged("LblPartiSonKullanimTarihi");
            }
        }

        /// <summary>
        /// These two weight captions are independent, just as the dimension labels are.
        /// </summary>
        private string lblPartiOzgulAgirlik = "Özgül Ağırlık";

        public string LblPartiOzgulAgirlik
        {
            get
            {
                return lblPartiOzgulAgirlik;
            }
            set
            {
                this.lblPartiOzgulAgirlik = value;
                OnPropertyChanged("LblPartiOzgulAgirlik");
            }
        }

        private string lblPartiSafiAgirlik = "Safi Ağırlık";

        public string LblPartiSafiAgirlik
        {
            get
            {
                return lblPartiSafiAgirlik;
            }
            set
            {
                this.lblPartiSafiAgirlik = value;
                OnPropertyChanged("LblPartiSafiAgirlik");
            }
        }

        /// <summary>
        /// The first of ten numbered code labels, LblPartiKod1 through LblPartiKod10. Each default
        /// differs only in its number, for example "Kod 1" and "Kod 10".
        /// </summary>
        private string lblPartiKod1 = "Kod 1";

        public string LblPartiKod1
        {
            get
            {
                return lblPartiKod1;
            }
            set
            {
                this.lblPartiKod1 = value;
                OnPropertyChanged("LblPartiKod1");
            }
        }

        private string lblPartiKod2 = "Kod 2";

        public string LblPartiKod2
        {
            get
            {
                return lblPartiKod2;
            }
            set
            {
                this.lblPartiKod2 = value;
                OnPropertyChanged("LblPartiKod2");
            }
        }

        private string lblPartiKod3 = "Kod 3";

        public string LblPartiKod3
        {
            get
            {
                return lblPartiKod3;
            }
            set
            {
                this.lblPartiKod3 = value;
                OnPropertyChanged("LblPartiKod3");
            }
        }

        private string lblPartiKod4 = "Kod 4";

        public string LblPartiKod4
        {
            get
            {
                return lblPartiKod4;
            }
            set
            {
                this.lblPartiKod4 = value;
                OnPropertyChanged("LblPartiKod4");
            }
        }

        private string lblPartiKod5 = "Kod 5";

        public string LblPartiKod5
        {
            get
            {
                return lblPartiKod5;
            }
            set
            {
                this.lblPartiKod5 = value;
                OnPropertyChanged("LblPartiKod5");
            }
        }

        private string lblPartiKod6 = "Kod 6";

        public string LblPartiKod6
        {
            get
            {
                return lblPartiKod6;
            }
            set
            {
                this.lblPartiKod6 = value;
                OnPropertyChanged("LblPartiKod6");
            }
        }

        private string lblPartiKod7 = "Kod 7";

        public string LblPartiKod7
        {
            get
            {
                return lblPartiKod7;
            }
            set
            {
                this.lblPartiKod7 = value;
                OnPropertyChanged("LblPartiKod7");
            }
        }

        private string lblPartiKod8 = "Kod 8";

        public string LblPartiKod8
        {
            get
            {
                return lblPartiKod8;
            }
            set
            {
                this.lblPartiKod8 = value;
                OnPropertyChanged("LblPartiKod8");
            }
        }

        private string lblPartiKod9 = "Kod 9";

        public string LblPartiKod9
        {
            get
            {
                return lblPartiKod9;
            }
            set
            {
                this.lblPartiKod9 = value;
                OnPropertyChanged("LblPartiKod9");
            }
        }

        /// <summary>
        /// This is the last numbered code label. An eleventh would need its own field, property and
        /// matching literal in the setter.
        /// </summary>
        private string lblPartiKod10 = "Kod 10";

        public string LblPartiKod10
        {
            get
            {
                return lblPartiKod10;
            }
            set
            {
                this.lblPartiKod10 = value;
                OnPropertyChanged("LblPartiKod10");
            }
        }

        /// <summary>
        /// The two shelf labels come last. Reyon Kodu and Reyon İsmi each default to their own
        /// text.
        /// </summary>
        private string lblReyonKodu = "Reyon Kodu";

        public string LblReyonKodu
        {
            get
            {
                return lblReyonKodu;
            }
            set
            {
                this.lblReyonKodu = value;
                OnPropertyChanged("LblReyonKodu");
            }
        }
        
        private string lblReyonIsmi = "Reyon İsmi";

        public string LblReyonIsmi
        {
            get
            {
                return lblReyonIsmi;
            }
            set
            {
                this.lblReyonIsmi = value;
                // This is the final notifying setter in the class. It passes "LblReyonIsmi",
                // matching the property name exactly.
                OnPropertyChanged("LblReyonIsmi");
            }
        }
        #endregion properties
    }
}
