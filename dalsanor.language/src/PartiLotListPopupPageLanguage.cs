/*
 * Holds the captions for a popup that lists parti and lot rows as settable strings with Turkish
 * defaults, and notifies listeners whenever one of them changes. Each setter stores the new text
 * in its own backing field and then calls OnPropertyChanged, which raises PropertyChanged with the
 * property's name. Every instance starts from the same defaults and keeps its own copy of each
 * caption.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class PartiLotListPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// SearchPartiKodu and PartiKodu start with the same text "Parti Kodu" but use separate
        /// fields, so setting one leaves the other at its default.
        /// </summary>
        private string _searchPartiKodu = "Parti Kodu";
        public string SearchPartiKodu
        {
            get { return _searchPartiKodu; }
            set
            {
                _searchPartiKodu = value;
                // The event is raised after the field is written, so a handler that reads the
                // property sees the new value. There is no equality check, so assigning the same
                // text again still raises the event.
                OnPropertyChanged();
            }
        }
        private string _partiKodu = "Parti Kodu";
        public string PartiKodu
        {
            get { return _partiKodu; }
            set
            {
                _partiKodu = value;
                OnPropertyChanged();
            }
        }

        private string _lotNo = "Lot No";
        public string LotNo
        {
            get { return _lotNo; }
            set
            {
                _lotNo = value;
                OnPropertyChanged();
            }
        }

        private string _stokIsmi = "Stok İsmi";
        public string StokIsmi
        {
            get { return _stokIsmi; }
            set
            {
                _stokIsmi = value;
                OnPropertyChanged();
            }
        }

        private string _partiMiktar = "Parti Miktarı";
        public string PartiMiktar
        {
            get { return _partiMiktar; }
            set
            {
                _partiMiktar = value;
                OnPropertyChanged();
            }
        }

        private string _aciklama = "Açıklama";
        public string Aciklama
        {
            get { return _aciklama; }
            set
            {
                _aciklama = value;
                OnPropertyChanged();
            }
        }

        private string _stokKodu = "Stok Kodu";
        public string StokKodu
        {
            get { return _stokKodu; }
            set
            {
                _stokKodu = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so the LotNo
        /// setter raises the event for "LotNo" without passing it. The null-conditional call does
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
