/*
 * Holds the Turkish display text for a ledger-style page as bindable strings: the page title and
 * menu label, two date-range labels, grid column headers, and the texts shown inside grid cells
 * for document types, payment states, document kinds, normal/return and debit/credit. Every
 * property reads a private field that starts with a Turkish default. Its setter stores the new
 * value and raises PropertyChanged under the property's own name, so bound views update when a
 * string is swapped at runtime. No call order is needed: any property can be read or replaced at
 * any time.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Implements INotifyPropertyChanged so a view can bind straight to each string and refresh
    /// when it is reassigned, for example when another language's text is loaded into the same
    /// instance.
    /// </summary>
    public class CariHareketFoyuPageLanguage :INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Each property below follows the same pattern: the getter returns the backing field and
        /// the setter writes it and then notifies.
        /// </summary>
        public string PageTitle
        {
            get { return pageTitle; }
            // The setter does not compare old and new values, so assigning the same text still
            // raises PropertyChanged. Null is stored as given and then reported like any other
            // value.
            set
            {
                pageTitle = value;
                // No name is passed, so CallerMemberName fills in "PageTitle". Renaming the
                // property therefore also renames the notification without further edits.
                OnPropertyChanged();
            }
        }
        public string PageMenuGuncelle
        {
            get { return pageMenuGuncelle; }
            set
            {
                pageMenuGuncelle = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Label texts for the start and end of the date filter. The defaults are "İlk Tarih" and
        /// "Son Tarih".
        /// </summary>
        public string IlkTarih
        {
            get { return ilkTarih; }
            set
            {
                ilkTarih = value;
                OnPropertyChanged();
            }
        }
        public string SonTarih
        {
            get { return sonTarih; }
            set
            {
                sonTarih = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The properties from here through GridChaSthNetAgirlik hold column-header texts for the
        /// grid.
        /// </summary>
        public string GridEvrakTarihi
        {
            get { return gridEvrakTarihi; }
            set
            {
                gridEvrakTarihi = value;
                OnPropertyChanged();
            }
        }
        public string GridVadeTarihi
        {
            get { return gridVadeTarihi; }
            set
            {
                gridVadeTarihi = value;
                OnPropertyChanged();
            }
        }
        public string GridEvrakTipi
        {
            get { return gridEvrakTipi; }
            set
            {
                gridEvrakTipi = value;
                OnPropertyChanged();
            }
        }
        public string GridFaturaOdemeDurum
        {
            get { return gridFaturaOdemeDurum; }
            set
            {
                gridFaturaOdemeDurum = value;
                OnPropertyChanged();
            }
        }
        public string GridEvrakCinsi
        {
            get { return gridEvrakCinsi; }
            set
            {
                gridEvrakCinsi = value;
                OnPropertyChanged();
            }
        }
        public string GridEvrakSeri
        {
            get { return gridEvrakSeri; }
            set
            {
                gridEvrakSeri = value;
                OnPropertyChanged();
            }
        }
        public string GridEvrakSira
        {
            get { return gridEvrakSira; }
            set
            {
                gridEvrakSira = value;
                OnPropertyChanged();
            }
        }
        public string GridBelgeNo
        {
            get { return gridBelgeNo; }
            set
            {
                gridBelgeNo = value;
                OnPropertyChanged();
            }
        }
        public string GridNormalIade
        {
            get { return gridNormalIade; }
            set
            {
                gridNormalIade = value;
                OnPropertyChanged();
            }
        }
        public string GridBorcAlacak
        {
            get { return gridBorcAlacak; }
            set
            {
                gridBorcAlacak = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The name and the text differ: this header's default is "Cari Borç" and the matching
        /// alacak header's default is "Cari Alacak". What users see comes from the field default,
        /// not from the property name.
        /// </summary>
        public string GridOrjDovizBorc
        {
            get { return gridOrjDovizBorc; }
            set
            {
                gridOrjDovizBorc = value;
                OnPropertyChanged();
            }
        }
        public string GridOrjDovizAlacak
        {
            get { return gridOrjDovizAlacak; }
            set
            {
                gridOrjDovizAlacak = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Headers for the running-balance columns. The defaults are "Borç Bakiye" and "Alacak
        /// Bakiye".
        /// </summary>
        public string GridOrjDovizBorcBakiye
        {
            get { return gridOrjDovizBorcBakiye; }
            set
            {
                gridOrjDovizBorcBakiye = value;
                OnPropertyChanged();
            }
        }
        public string GridOrjDovizAlacakBakiye
        {
            get { return gridOrjDovizAlacakBakiye; }
            set
            {
                gridOrjDovizAlacakBakiye = value;
                OnPropertyChanged();
            }
        }
        public string GridChaSthBurutAgirlik
        {
            get { return gridChaSthBurutAgirlik; }
            set
            {
                gridChaSthBurutAgirlik = value;
                OnPropertyChanged();
            }
        }
        public string GridChaSthNetAgirlik
        {
            get { return gridChaSthNetAgirlik; }
            set
            {
                gridChaSthNetAgirlik = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The properties from here on hold cell-content texts rather than headers. They are the
        /// words shown for individual row values such as document type or payment state.
        /// </summary>
        public string GridContentEvrakTipiDevir
        {
            get { return gridContentEvrakTipiDevir; }
            set
            {
                gridContentEvrakTipiDevir = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The name is kept exactly as written. A binding or lookup by property name must use this
        /// spelling, or the notification name will not match.
        /// </summary>
        public string GridContenEvrakTipiSatisFatura
        {
            get { return gridContenEvrakTipiSatisFatura; }
            set
            {
                gridContenEvrakTipiSatisFatura = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakTipiAlisFatura
        {
            get { return gridContentEvrakTipiAlisFatura; }
            set
            {
                gridContentEvrakTipiAlisFatura = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakTipiTahsilat
        {
            get { return gridContentEvrakTipiTahsilat; }
            set
            {
                gridContentEvrakTipiTahsilat = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakTipiTediye
        {
            get { return gridContentEvrakTipiTediye; }
            set
            {
                gridContentEvrakTipiTediye = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakTipiGelenHavale
        {
            get { return gridContentEvrakTipiGelenHavale; }
            set
            {
                gridContentEvrakTipiGelenHavale = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakTipiGidenHavale
        {
            get { return gridContentEvrakTipiGidenHavale; }
            set
            {
                gridContentEvrakTipiGidenHavale = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The two payment-state texts, "Ödenmedi" and "Ödendi", used as cell values under the
        /// GridFaturaOdemeDurum header.
        /// </summary>
        public string GridContentOdemeDurumuOdenmedi
        {
            get { return gridContentOdemeDurumuOdenmedi; }
            set
            {
                gridContentOdemeDurumuOdenmedi = value;
                OnPropertyChanged();
            }
        }
        public string GridContentOdemeDurumuOdendi
        {
            get { return gridContentOdemeDurumuOdendi; }
            set
            {
                gridContentOdemeDurumuOdendi = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Has the same default text "_DEVİR_" as GridContentEvrakTipiDevir, but the two are
        /// separate fields. Setting one leaves the other unchanged, so a translation must assign
        /// both.
        /// </summary>
        public string GridContentEvrakCinsiDevir
        {
            get { return gridContentEvrakCinsiDevir; }
            set
            {
                gridContentEvrakCinsiDevir = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakCinsiNakit
        {
            get { return gridContentEvrakCinsiNakit; }
            set
            {
                gridContentEvrakCinsiNakit = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakCinsiToptFat
        {
            get { return gridContentEvrakCinsiToptFat; }
            set
            {
                gridContentEvrakCinsiToptFat = value;
                OnPropertyChanged();
            }
        }
        public string GridContentEvrakCinsiPerkFat
        {
            get { return gridContentEvrakCinsiPerkFat; }
            set
            {
                gridContentEvrakCinsiPerkFat = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Values "Normal" and "İade". These match the two words of the GridNormalIade header
        /// default.
        /// </summary>
        public string GridContentNormal
        {
            get { return gridContentNormal; }
            set
            {
                gridContentNormal = value;
                OnPropertyChanged();
            }
        }
        public string GridContentIade
        {
            get { return gridContentIade; }
            set
            {
                gridContentIade = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Values "Borç" and "Alacak". These match the two words of the GridBorcAlacak header
        /// default.
        /// </summary>
        public string GridContentBorc
        {
            get { return gridContentBorc; }
            set
            {
                gridContentBorc = value;
                OnPropertyChanged();
            }
        }
        public string GridContentAlacak
        {
            get { return gridContentAlacak; }
            set
            {
                gridContentAlacak = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Defualt Publics

        /// <summary>
        /// Null until a view subscribes. Listeners receive this instance as the sender.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can intercept every notification, for example to batch
        /// updates. Every setter in the class routes through here.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional invoke reads the delegate once. With no subscribers it does
            // nothing, and it does not throw if the last handler is removed in the meantime.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Defualt Properties

        /// <summary>
        /// Field initializers run for every new instance, so each instance starts with these
        /// Turkish texts regardless of changes made to other instances.
        /// </summary>
        string pageTitle = "Cari Hareket Föyü";
        string pageMenuGuncelle = "Güncelle";
        string ilkTarih = "İlk Tarih";
        string sonTarih = "Son Tarih";
        string gridEvrakTarihi = "Evrak Tarihi";
        string gridVadeTarihi = "Vade Tarihi";
        string gridEvrakTipi = "Evrak Tipi";
        string gridFaturaOdemeDurum = "Ödeme Durumu";
        string gridEvrakCinsi = "Evrak Cinsi";
        string gridEvrakSeri = "Evrak Seri";
        string gridEvrakSira = "Evrak Sıra";
        string gridBelgeNo = "Belge No";
        string gridNormalIade = "Normal İade";
        string gridBorcAlacak = "Borç Alacak";
        string gridOrjDovizBorc = "Cari Borç";
        string gridOrjDovizAlacak = "Cari Alacak";
        string gridOrjDovizBorcBakiye = "Borç Bakiye";
        string gridOrjDovizAlacakBakiye = "Alacak Bakiye";
        string gridChaSthBurutAgirlik = "Bürüt Ağırlık";
        string gridChaSthNetAgirlik = "Net Ağırlık";
        /// <summary>
        /// The underscores are part of the displayed default text.
        /// </summary>
        string gridContentEvrakTipiDevir = "_DEVİR_";
        string gridContenEvrakTipiSatisFatura = "Satış faturası";
        string gridContentEvrakTipiAlisFatura = "Alış faturası";
        string gridContentEvrakTipiTahsilat = "Tahsilat makbuzu";
        string gridContentEvrakTipiTediye = "Tediye Makbuzu";
        string gridContentEvrakTipiGelenHavale = "Bankadan gönderilen havale fişi";
        string gridContentEvrakTipiGidenHavale = "Bankaya gelen havale fişi";
        string gridContentOdemeDurumuOdenmedi = "Ödenmedi";
        string gridContentOdemeDurumuOdendi = "Ödendi";
        string gridContentEvrakCinsiDevir = "_DEVİR_";
        string gridContentEvrakCinsiNakit = "Nakit";
        string gridContentEvrakCinsiToptFat = "Toptan fatura";
        string gridContentEvrakCinsiPerkFat = "Perakende fatura";
        string gridContentNormal = "Normal";
        string gridContentIade = "İade";
        string gridContentBorc = "Borç";
        string gridContentAlacak = "Alacak";

        #endregion
    }
}
