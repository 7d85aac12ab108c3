/*
 * Holds Turkish default label texts as read-write string properties, each with its own private
 * field set by an initializer and left untouched by the empty constructor. Every setter stores the
 * value and then calls OnPropertyChanged, so PropertyChanged carries exactly the name of the
 * property assigned and listeners can refresh that one text. Several texts overlap in wording, yet
 * each is an independent field. No property reads, derives from or updates another, and the class
 * never chooses between them.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class FaturaListPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The default comes only from this initializer, so a new instance always starts with it
        /// until the setter is used.
        /// </summary>
        private string pageTitle = "Fatura Listesi";
        public string PageTitle
        {
            get
            {
                return pageTitle;
            }
            set
            {
                // The field is written before notification, so a PropertyChanged handler that
                // reads PageTitle already gets the new text. Null and empty strings are accepted
                // and stored unchanged.
                pageTitle = value;
                // CallerMemberName supplies "PageTitle" here because no argument is passed; the
                // same holds for every other setter and its own name.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same name and default as in FaturaDetayListPageLanguage, but the two classes hold
        /// separate fields, so updating one does not update the other.
        /// </summary>
        private string pageMenuGuncelle = "Güncelle";
        public string PageMenuGuncelle
        {
            get
            {
                return pageMenuGuncelle;
            }
            set
            {
                pageMenuGuncelle = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// IlkTarih and SonTarih are only texts; nothing here relates them or holds any date value.
        /// </summary>
        private string ilkTarih = "İlk Tarih";
        public string IlkTarih
        {
            get
            {
                return ilkTarih;
            }
            set
            {
                ilkTarih = value;
                OnPropertyChanged();
            }
        }

        private string sonTarih = "Son Tarih";
        public string SonTarih
        {
            get
            {
                return sonTarih;
            }
            set
            {
                sonTarih = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// The default "Satış Faturası" differs from GridContentSatisFatura's "Sat.fat.". They are
        /// separate fields, so replacing one text leaves the other as it was, and the same goes for
        /// BtnChipAlisFatura and GridContenAlisFatura.
        /// </summary>
        private string btnChipSatisFatura = "Satış Faturası";
        public string BtnChipSatisFatura
        {
            get
            {
                return btnChipSatisFatura;
            }
            set
            {
                btnChipSatisFatura = value;
                OnPropertyChanged();
            }
        }

        private string btnChipAlisFatura = "Alış Faturası";
        public string BtnChipAlisFatura
        {
            get
            {
                return btnChipAlisFatura;
            }
            set
            {
                btnChipAlisFatura = value;
                OnPropertyChanged();
            }
        }

        private string gridEvrakTarihi = "Evrak Tarihi";
        public string GridEvrakTarihi
        {
            get
            {
                return gridEvrakTarihi;
            }
            set
            {
                gridEvrakTarihi = value;
                OnPropertyChanged();
            }
        }

        private string gridChaFatTeslimTarihi = "Ürün Teslim Tarihi";
        public string GridChaFatTeslimTarihi
        {
            get
            {
                return gridChaFatTeslimTarihi;
            }
            set
            {
                gridChaFatTeslimTarihi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only the label text; no count of days is computed or stored in this class.
        /// </summary>
        private string gridChaFatTeslimKalanSure = "Teslimata Kalan Gün";
        public string GridChaFatTeslimKalanSure
        {
            get
            {
                return gridChaFatTeslimKalanSure;
            }
            set
            {
                gridChaFatTeslimKalanSure = value;
                OnPropertyChanged();
            }
        }
        
        private string gridChaFatTeslimOnay = "Teslimat Onayı";
        public string GridChaFatTeslimOnay
        {
            get
            {
                return gridChaFatTeslimOnay;
            }
            set
            {
                gridChaFatTeslimOnay = value;
                OnPropertyChanged();
            }
        }

        private string gridEvrakSeriSira = "Evrak Seri";
        public string GridEvrakSeriSira
        {
            get
            {
                return gridEvrakSeriSira;
            }
            set
            {
                gridEvrakSeriSira = value;
                OnPropertyChanged();
            }
        }

        private string gridCariCinsi = "Cari Cinsi";
        public string GridCariCinsi
        {
            get
            {
                return gridCariCinsi;
            }
            set
            {
                gridCariCinsi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Shares its name with GridTutar in FaturaDetayListPageLanguage but not its default, and
        /// each class keeps its own value.
        /// </summary>
        private string gridTutar = "Fatura Tutarı";
        public string GridTutar
        {
            get
            {
                return gridTutar;
            }
            set
            {
                gridTutar = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same default as GridDovizCinsi in FaturaDetayListPageLanguage, held in a separate field.
        /// </summary>
        private string gridDovizCinsi = "Döviz Cinsi";
        public string GridDovizCinsi
        {
            get
            {
                return gridDovizCinsi;
            }
            set
            {
                gridDovizCinsi = value;
                OnPropertyChanged();
            }
        }

        private string gridTutarTipi = "Tipi";
        public string GridTutarTipi
        {
            get
            {
                return gridTutarTipi;
            }
            set
            {
                gridTutarTipi = value;
                OnPropertyChanged();
            }
        }

        private string gridFaturaCinsi = "Fatura Cinsi";
        public string GridFaturaCinsi
        {
            get
            {
                return gridFaturaCinsi;
            }
            set
            {
                gridFaturaCinsi = value;
                OnPropertyChanged();
            }
        }

        private string gridEvrakAdi = "Evrak Adı";
        public string GridEvrakAdi
        {
            get
            {
                return gridEvrakAdi;
            }
            set
            {
                gridEvrakAdi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The default joins the words held separately by GridContentAcik and GridContentKapali,
        /// but it is its own field, so changing either of those leaves this text unchanged.
        /// </summary>
        private string gridAcikKapali = "Açık Kapalı";
        public string GridAcikKapali
        {
            get
            {
                return gridAcikKapali;
            }
            set
            {
                gridAcikKapali = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same relation as GridAcikKapali: its default combines the GridContentNormal and
        /// GridContentIade words without reading them.
        /// </summary>
        private string gridNormalIade = "Normal İade";
        public string GridNormalIade
        {
            get
            {
                return gridNormalIade;
            }
            set
            {
                gridNormalIade = value;
                OnPropertyChanged();
            }
        }

        private string gridGibFaturaNo = "Gib Fatura No";
        public string GridGibFaturaNo
        {
            get
            {
                return gridGibFaturaNo;
            }
            set
            {
                gridGibFaturaNo = value;
                OnPropertyChanged();
            }
        }

        private string gridContentSatisFatura = "Sat.fat.";
        public string GridContentSatisFatura
        {
            get
            {
                return gridContentSatisFatura;
            }
            set
            {
                gridContentSatisFatura = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Spelled GridContenAlisFatura, and OnPropertyChanged reports that exact name, so any
        /// name-based reference must use this spelling. GridContenAlacak below is the same.
        /// </summary>
        private string gridContenAlisFatura = "Al.fat.";
        public string GridContenAlisFatura
        {
            get
            {
                return gridContenAlisFatura;
            }
            set
            {
                gridContenAlisFatura = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// GridContentOnaylandi and GridContentOnaylanmadi are held side by side; this class stores
        /// both and never selects between them.
        /// </summary>
        private string gridContentOnaylandi = "Onaylandı";
        public string GridContentOnaylandi
        {
            get
            {
                return gridContentOnaylandi;
            }
            set
            {
                gridContentOnaylandi = value;
                OnPropertyChanged();
            }
        }

        private string gridContentOnaylanmadi = "Onaylanmadı";
        public string GridContentOnaylanmadi
        {
            get
            {
                return gridContentOnaylanmadi;
            }
            set
            {
                gridContentOnaylanmadi = value;
                OnPropertyChanged();
            }
        }

        private string gridContentBorc = "Borç";
        public string GridContentBorc
        {
            get
            {
                return gridContentBorc;
            }
            set
            {
                gridContentBorc = value;
                OnPropertyChanged();
            }
        }

        private string gridContenAlacak = "Alacak";
        public string GridContenAlacak
        {
            get
            {
                return gridContenAlacak;
            }
            set
            {
                gridContenAlacak = value;
                OnPropertyChanged();
            }
        }

        private string gridContentAcik = "Açık";
        public string GridContentAcik
        {
            get
            {
                return gridContentAcik;
            }
            set
            {
                gridContentAcik = value;
                OnPropertyChanged();
            }
        }

        private string gridContentKapali = "Kapalı";
        public string GridContentKapali
        {
            get
            {
                return gridContentKapali;
            }
            set
            {
                gridContentKapali = value;
                OnPropertyChanged();
            }
        }

        private string gridContentNormal = "Normal";
        public string GridContentNormal
        {
            get
            {
                return gridContentNormal;
            }
            set
            {
                gridContentNormal = value;
                OnPropertyChanged();
            }
        }

        private string gridContentIade = "İade";
        public string GridContentIade
        {
            get
            {
                return gridContentIade;
            }
            set
            {
                gridContentIade = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Like the other GridContent… texts, both this one and GridContentPerakendeFatura are
        /// simply stored, and which one appears is not decided here.
        /// </summary>
        private string gridContentToptanFatura = "Toptan fatura";
        public string GridContentToptanFatura
        {
            get
            {
                return gridContentToptanFatura;
            }
            set
            {
                gridContentToptanFatura = value;
                OnPropertyChanged();
            }
        }

        private string gridContentPerakendeFatura = "Perakende fatura";
        public string GridContentPerakendeFatura
        {
            get
            {
                return gridContentPerakendeFatura;
            }
            set
            {
                gridContentPerakendeFatura = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Empty body; all texts come from the field initializers, which run before it.
        /// </summary>
        public FaturaListPageLanguage()
        {
        }
        /// <summary>
        /// Null until a handler subscribes; setters still work without subscribers because of the
        /// test in OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected and virtual so a derived class can change how notification is raised. Called
        /// with an explicit null or empty name, it passes that on, which listeners following the
        /// usual INotifyPropertyChanged convention read as all properties having changed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Invoking the event while it is null would throw NullReferenceException, so with no
            // subscribers the call does nothing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
