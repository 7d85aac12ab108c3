/*
 * Holds Turkish default texts as read-write string properties, each backed by a private field set
 * by its initializer. Every setter first stores the new string and then calls OnPropertyChanged,
 * which raises PropertyChanged with the name of the property that changed, so a subscriber such as
 * a data binding can reread just that text. Nothing is loaded or computed here, and each instance
 * keeps its own fields, so changing a text on one instance never touches another.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class FaturaDetayListPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The initializer is the only source of this default, and the empty constructor adds
        /// nothing, so every new instance starts with it.
        /// </summary>
        private string pageTitle = "Fatura Detay";
        public string PageTitle
        {
            get
            {
                return pageTitle;
            }
            set
            {
                // The value is stored before the event fires, so a handler that reads PageTitle
                // sees the new text. No equality check is made, so assigning the same string again
                // still raises PropertyChanged, and null is stored as given.
                pageTitle = value;
                // No argument is passed, so CallerMemberName fills propertyName with "PageTitle";
                // each other setter reports its own name the same way.
                OnPropertyChanged();
            }
        }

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

        private string gridStokKodu = "Stok Kodu";
        public string GridStokKodu
        {
            get
            {
                return gridStokKodu;
            }
            set
            {
                gridStokKodu = value;
                OnPropertyChanged();
            }
        }

        private string gridStokIsmi = "Stok İsmi";
        public string GridStokIsmi
        {
            get
            {
                return gridStokIsmi;
            }
            set
            {
                gridStokIsmi = value;
                OnPropertyChanged();
            }
        }

        private string gridMiktar = "Miktar";
        public string GridMiktar
        {
            get
            {
                return gridMiktar;
            }
            set
            {
                gridMiktar = value;
                OnPropertyChanged();
            }
        }

        private string gridBirim = "Birim";
        public string GridBirim
        {
            get
            {
                return gridBirim;
            }
            set
            {
                gridBirim = value;
                OnPropertyChanged();
            }
        }

        private string gridNetAgirlik = "Net Ağırlık";
        public string GridNetAgirlik
        {
            get
            {
                return gridNetAgirlik;
            }
            set
            {
                gridNetAgirlik = value;
                OnPropertyChanged();
            }
        }

        private string gridBurutAgirlik = "Bürüt Ağırlık";
        public string GridBurutAgirlik
        {
            get
            {
                return gridBurutAgirlik;
            }
            set
            {
                gridBurutAgirlik = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This default differs from the GridTutar default in FaturaListPageLanguage, and the two
        /// classes share no fields.
        /// </summary>
        private string gridTutar = "Stok Tutarı";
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

        private string gridToplamIskonto = "Toplam İskonto";
        public string GridToplamIskonto
        {
            get
            {
                return gridToplamIskonto;
            }
            set
            {
                gridToplamIskonto = value;
                OnPropertyChanged();
            }
        }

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

        public FaturaDetayListPageLanguage()
        {
        }
        /// <summary>
        /// Null until something subscribes, which is why OnPropertyChanged tests it before
        /// invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
