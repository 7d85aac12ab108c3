/*
 * Holds seven column captions for a production movement list popup, each a string property with a
 * Turkish default. Alongside the usual document date, series and sequence, it has work order code
 * and name and a total cost caption instead of customer and tax fields. Each setter replaces its
 * field and then raises PropertyChanged with the property name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprUretimHarListPopupPageLanguage : INotifyPropertyChanged
    {
        private string _evrakTarihi = "Evrak Tarihi";
        private string _evrakSeri = "Evrak Seri";
        private string _evrakSira = "Evrak Sıra";
        /// <summary>
        /// The work order caption fields start with the Turkish letter İ, which must be kept if
        /// these texts are compared or matched by value.
        /// </summary>
        private string _isEmriKodu = "İş Emri Kodu";
        private string _isEmriIsmi = "İş Emri İsmi";
        private string _toplamMaliyet = "Toplam Maliyet";
        private string _mikroyaGonderildi = "Mikroya Gönderildi";

        public string EvrakTarihi
        {
            get => _evrakTarihi;
            set
            {
                _evrakTarihi = value;
                OnPropertyChanged(nameof(EvrakTarihi));
            }
        }
        public string EvrakSeri
        {
            get => _evrakSeri;
            set
            {
                _evrakSeri = value;
                OnPropertyChanged(nameof(EvrakSeri));
            }
        }
        public string EvrakSira
        {
            get => _evrakSira;
            set
            {
                _evrakSira = value;
                OnPropertyChanged(nameof(EvrakSira));
            }
        }
        /// <summary>
        /// The field is updated before the notification, so a handler reading IsEmriKodu during the
        /// event gets the new text.
        /// </summary>
        public string IsEmriKodu
        {
            get => _isEmriKodu;
            set
            {
                _isEmriKodu = value;
                OnPropertyChanged(nameof(IsEmriKodu));
            }
        }
        public string IsEmriIsmi
        {
            get => _isEmriIsmi;
            set
            {
                _isEmriIsmi = value;
                OnPropertyChanged(nameof(IsEmriIsmi));
            }
        }
        /// <summary>
        /// This setter accepts any string without validation and notifies even if the text is
        /// unchanged.
        /// </summary>
        public string ToplamMaliyet
        {
            get => _toplamMaliyet;
            set
            {
                _toplamMaliyet = value;
                OnPropertyChanged(nameof(ToplamMaliyet));
            }
        }
        /// <summary>
        /// The sent-flag caption follows the same pattern as the other list popup classes.
        /// </summary>
        public string MikroyaGonderildi
        {
            get => _mikroyaGonderildi;
            set
            {
                _mikroyaGonderildi = value;
                OnPropertyChanged(nameof(MikroyaGonderildi));
            }
        }

        /// <summary>
        /// The event remains null until something subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because the method is virtual, a subclass can override notification for all seven
        /// properties in one place.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Handlers run synchronously; with none attached, nothing is invoked.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
