/*
 * Keeps the texts of two alert messages as string properties with Turkish defaults. The first
 * message is for a parti-lot that is already in the list, and the second is for a parti-lot
 * quantity of zero. Each message is a triple of Caption, Title and Btn. Every setter writes its
 * field and then raises PropertyChanged through OnPropertyChanged, so subscribers are told about
 * each replacement text.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class PartiLotListPopupPageViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// This is the first triple. Both titles default to "Dikkat.!!" and both buttons to
        /// "Tamam", but each has its own field, so changing one triple's title or button leaves the
        /// other triple unchanged.
        /// </summary>
        private string _msgPartiLotListedeMevcutCaption = "Parti Lot Listede Mevcut Bir Daha Ekleyemezsiniz.!!";
        public string MsgPartiLotListedeMevcutCaption
        {
            get { return _msgPartiLotListedeMevcutCaption; }
            set
            {
                _msgPartiLotListedeMevcutCaption = value;
                OnPropertyChanged();
            }
        }

        private string _msgPartiLotListedeMevcutTitle = "Dikkat.!!";
        public string MsgPartiLotListedeMevcutTitle
        {
            get { return _msgPartiLotListedeMevcutTitle; }
            set
            {
                _msgPartiLotListedeMevcutTitle = value;
                OnPropertyChanged();
            }
        }

        private string _msgPartiLotListedeMevcutBtn = "Tamam";
        public string MsgPartiLotListedeMevcutBtn
        {
            get { return _msgPartiLotListedeMevcutBtn; }
            set
            {
                _msgPartiLotListedeMevcutBtn = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This is the second triple, for the zero-quantity message. It is read and written apart
        /// from the first even where the defaults match.
        /// </summary>
        private string _msgPartiLotMiktarSifirCaption = "Stok Parti Lot Miktarı Sıfır Satışı Yapılamaz.!!";
        public string MsgPartiLotMiktarSifirCaption
        {
            get { return _msgPartiLotMiktarSifirCaption; }
            set
            {
                _msgPartiLotMiktarSifirCaption = value;
                OnPropertyChanged();
            }
        }

        private string _msgPartiLotMiktarSifirTitle = "Dikkat.!!";
        public string MsgPartiLotMiktarSifirTitle
        {
            get { return _msgPartiLotMiktarSifirTitle; }
            set
            {
                _msgPartiLotMiktarSifirTitle = value;
                OnPropertyChanged();
            }
        }

        private string _msgPartiLotMiktarSifirBtn = "Tamam";
        public string MsgPartiLotMiktarSifirBtn
        {
            get { return _msgPartiLotMiktarSifirBtn; }
            set
            {
                _msgPartiLotMiktarSifirBtn = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called synchronously from each setter after the assignment. CallerMemberName supplies
        /// the setter's property name, and nothing happens when there are no subscribers. Because
        /// the method is virtual, a derived class can override it to change or extend notification;
        /// an override that skips the base call stops PropertyChanged from being raised.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
