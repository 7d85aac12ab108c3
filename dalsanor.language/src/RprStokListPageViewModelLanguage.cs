/*
 * Holds three message texts, a title, MsgPartiLotDetayVazgeç and MsgPartiLotDetayRpr, as string
 * properties with Turkish defaults. Each setter stores its text and then raises PropertyChanged
 * with the property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprStokListPageViewModelLanguage : INotifyPropertyChanged
    {
        private string _msgPartiLotDetayTitle = "Raporlar";
        private string _msgPartiLotDetayVazgeç = "Vazgeç";
        private string _msgPartiLotDetayRpr = "Parti Lot Detayı";

        public string MsgPartiLotDetayTitle
        {
            get => _msgPartiLotDetayTitle;
            set
            {
                _msgPartiLotDetayTitle = value;
                OnPropertyChanged(nameof(MsgPartiLotDetayTitle));
            }
        }
        /// <summary>
        /// The property name contains the non-ASCII letter ç. Any binding path or reflection lookup
        /// must spell it with that exact character, because a plain c will not match.
        /// </summary>
        public string MsgPartiLotDetayVazgeç
        {
            get => _msgPartiLotDetayVazgeç;
            set
            {
                _msgPartiLotDetayVazgeç = value;
                OnPropertyChanged(nameof(MsgPartiLotDetayVazgeç));
            }
        }
        public string MsgPartiLotDetayRpr
        {
            get => _msgPartiLotDetayRpr;
            set
            {
                _msgPartiLotDetayRpr = value;
                OnPropertyChanged(nameof(MsgPartiLotDetayRpr));
            }
        }

        /// <summary>
        /// The event is null until a handler is attached.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // When no handler is attached, the ?. operator makes this call do nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
