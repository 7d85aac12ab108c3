/*
 * Holds the caption texts for a popup list page as bindable string properties, each starting from
 * a built-in default, and raises PropertyChanged from every setter so bound views refresh their
 * text.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class MasrafListPopupPageLanguage : INotifyPropertyChanged
    {
        private string _masrafKoduCaption = "Kodu";
        public string MasrafKoduCaption
        {
            get { return _masrafKoduCaption; }
            set
            {
                _masrafKoduCaption = value;
                // No name is passed here: CallerMemberName fills in MasrafKoduCaption, so
                // listeners know which caption changed; the event fires even when the value is
                // unchanged.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Bindings must use the property name exactly as spelled, MasrafIsmiCation, because change
        /// notifications report that name.
        /// </summary>
        private string _masrafIsmiCation = "İsmi";
        public string MasrafIsmiCation
        {
            get { return _masrafIsmiCation; }
            set
            {
                _masrafIsmiCation = value;
                OnPropertyChanged();
            }
        }

        private string _masrafBirim = "Birimi";
        public string MasrafBirim
        {
            get { return _masrafBirim; }
            set
            {
                _masrafBirim = value;
                OnPropertyChanged();
            }
        }

        private string _aramaFiltre = "Masraf Kod / İsim";
        public string AramaFiltre
        {
            get { return _aramaFiltre; }
            set
            {
                _aramaFiltre = value;
                OnPropertyChanged();
            }
        }

        private string _btnAramaCaption = "Ara";
        public string BtnAramaCaption
        {
            get { return _btnAramaCaption; }
            set
            {
                _btnAramaCaption = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
