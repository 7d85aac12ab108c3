/*
 * Holds the display strings for a popup that lists cari records as bindable properties: a
 * placeholder for the code/name filter field, a search button caption, and labels for the code and
 * currency fields. Each setter stores the new text and then raises PropertyChanged with that
 * property's name, so bound controls refresh whenever a setter replaces the text.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class CariListPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// These defaults are what the getters return until a setter is called.
        /// </summary>
        private string txtKodIsimFiltre = "Kod/İsim";
        private string btnCariAraCaption = "Ara";



        // Cari ozellikleri
        private string cariKodu = "Kodu   : ";
        /// <summary>
        /// Label defaults end with ": " so the bound value can follow them directly.
        /// </summary>
        private string anaDoviz = "Ana Döviz : ";
        private string alternatifDoviz = "Alternatif Döviz : ";
        private string orjinalDoviz = "Orjinal Döviz : ";

        public string TxtKodIsimFiltre
        {
            get => txtKodIsimFiltre;
            set
            {
                txtKodIsimFiltre = value;
                // The event fires after the assignment, and it fires even when the new value
                // equals the old one.
                OnPropertyChanged(nameof(TxtKodIsimFiltre));
            }
        }

        public string BtnCariAraCaption
        {
            get => btnCariAraCaption;
            set
            {
                btnCariAraCaption = value;
                OnPropertyChanged(nameof(BtnCariAraCaption));
            }
        }
        public string CariKodu
        {
            get => cariKodu;
            set
            {
                cariKodu = value;
                OnPropertyChanged(nameof(CariKodu));
            }
        }
        public string AnaDoviz
        {
            get => anaDoviz;
            set
            {
                anaDoviz = value;
                OnPropertyChanged(nameof(AnaDoviz));
            }
        }
        public string AlternatifDoviz
        {
            get => alternatifDoviz;
            set
            {
                alternatifDoviz = value;
                OnPropertyChanged(nameof(AlternatifDoviz));
            }
        }
        public string OrjinalDoviz
        {
            get => orjinalDoviz;
            set
            {
                orjinalDoviz = value;
                OnPropertyChanged(nameof(OrjinalDoviz));
            }
        }





        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising the event when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
