/*
 * Holds one invoice line for display as bindable state: each setter stores its field and calls the
 * inherited OnPropertyChanged with the property's name. Unit and currency are kept as text, and no
 * amount is derived from another here.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// One line of an invoice as the service reports it.
    /// </summary>
    public class FaturaDetayListesi : DalsanorModelBase
    {
        private string _sthStokKodu;
        private string _sthStokIsmi;
        private double _sthMiktar;
        private string _sthBirim;
        /// <summary>
        /// Net and gross weights are separate doubles; nothing checks that gross is at least net.
        /// </summary>
        private double _sthNetAgirlik;
        private double _sthBurutAgirlik;
        /// <summary>
        /// Amount and total discount hold whatever was assigned; neither is recomputed from
        /// quantity here.
        /// </summary>
        private double _sthTutar;
        private double _sthToplamIskonto;
        /// <summary>
        /// Currency as text, unlike the byte currency number of Siparisler.
        /// </summary>
        private string _sthHarDovizCinsi;

        public string SthStokKodu { get => _sthStokKodu; set { _sthStokKodu = value; OnPropertyChanged("SthStokKodu"); } }
        public string SthStokIsmi { get => _sthStokIsmi; set { _sthStokIsmi = value; OnPropertyChanged("SthStokIsmi"); } }
        public double SthMiktar { get => _sthMiktar; set { _sthMiktar = value; OnPropertyChanged("SthMiktar"); } }
        public string SthBirim { get => _sthBirim; set { _sthBirim = value; OnPropertyChanged("SthBirim"); } }
        public double SthNetAgirlik { get => _sthNetAgirlik; set { _sthNetAgirlik = value; OnPropertyChanged("SthNetAgirlik"); } }
        public double SthBurutAgirlik { get => _sthBurutAgirlik; set { _sthBurutAgirlik = value; OnPropertyChanged("SthBurutAgirlik"); } }
        public double SthTutar { get => _sthTutar; set { _sthTutar = value; OnPropertyChanged("SthTutar"); } }
        public double SthToplamIskonto { get => _sthToplamIskonto; set { _sthToplamIskonto = value; OnPropertyChanged("SthToplamIskonto"); } }
        public string SthHarDovizCinsi { get => _sthHarDovizCinsi; set { _sthHarDovizCinsi = value; OnPropertyChanged("SthHarDovizCinsi"); } }
    }
}
