/*
 * Holds the display texts of a daily status screen as bindable string properties, each starting
 * from a Turkish default in its backing field. Reading a property returns its field. Assigning one
 * stores the new text and then raises PropertyChanged with that property's name, so a bound view
 * refreshes only that label. Every setter goes through the single OnPropertyChanged method, and
 * each instance keeps its own copy of the texts.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprGunlukDurumPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The field initializers give every label its text before any setter runs, so a new
        /// instance shows the Turkish defaults without any language being loaded first.
        /// </summary>
        private string pageTitle = "GÜNLÜK DURUM";
        private string gununTarihi = "Günün Tarihi";
        private string lblToplamSiparisTutar = "Toplam Sipariş Tutarı";
        private string lblToplamSatisFaturasiTutar = "Toplam Satış Tutarı";
        private string lblToplamAlisFaturasiTutar = "Toplam Alış Tutarı";
        private string lblToplamNakitTutar = "Toplam Nakit Tutarı";
        private string lblToplamCekTutar = "Toplam Çek Tutarı";
        private string lblToplamKrediKartiTutar = "Toplam Kredi Kartı Tutarı";
        private string lblToplamSenetTutar = "Toplam Senet Tutarı";

        /// <summary>
        /// The setter does no comparison or validation. Assigning the same text again, or null,
        /// still stores the value and still raises the event.
        /// </summary>
        public string PageTitle
        {
            get => pageTitle;
            set
            {
                pageTitle = value;
                // nameof keeps the raised name equal to the property name even after a rename, and
                // bindings match on that name.
                OnPropertyChanged(nameof(PageTitle));
            }
        }
        public string GununTarihi
        {
            get => gununTarihi;
            set
            {
                // The field is updated before the notification, so a handler that reads
                // GununTarihi inside the event already sees the new text.
                gununTarihi = value;
                OnPropertyChanged(nameof(GununTarihi));
            }
        }
        public string LblToplamSiparisTutar
        {
            get => lblToplamSiparisTutar;
            set
            {
                lblToplamSiparisTutar = value;
                OnPropertyChanged(nameof(LblToplamSiparisTutar));
            }
        }
        public string LblToplamSatisFaturasiTutar
        {
            get => lblToplamSatisFaturasiTutar;
            set
            {
                lblToplamSatisFaturasiTutar = value;
                OnPropertyChanged(nameof(LblToplamSatisFaturasiTutar));
            }
        }
        public string LblToplamAlisFaturasiTutar
        {
            get => lblToplamAlisFaturasiTutar;
            set
            {
                lblToplamAlisFaturasiTutar = value;
                OnPropertyChanged(nameof(LblToplamAlisFaturasiTutar));
            }
        }
        public string LblToplamNakitTutar
        {
            get => lblToplamNakitTutar;
            set
            {
                lblToplamNakitTutar = value;
                OnPropertyChanged(nameof(LblToplamNakitTutar));
            }
        }
        public string LblToplamCekTutar
        {
            get => lblToplamCekTutar;
            set
            {
                lblToplamCekTutar = value;
                OnPropertyChanged(nameof(LblToplamCekTutar));
            }
        }
        public string LblToplamKrediKartiTutar
        {
            get => lblToplamKrediKartiTutar;
            set
            {
                lblToplamKrediKartiTutar = value;
                OnPropertyChanged(nameof(LblToplamKrediKartiTutar));
            }
        }
        /// <summary>
        /// This is the last of the nine label properties, and it follows the same store-then-notify
        /// order as the others.
        /// </summary>
        public string LblToplamSenetTutar
        {
            get => lblToplamSenetTutar;
            set
            {
                lblToplamSenetTutar = value;
                OnPropertyChanged(nameof(LblToplamSenetTutar));
            }
        }

        /// <summary>
        /// The event stays null until the first handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously on the thread that assigned the property. Because the method
        /// is virtual, a subclass can override it to add, filter or suppress notifications.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers, the ?. operator turns this call into a no-op instead of
            // throwing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
