/*
 * Holds one customer order line as bindable state: each setter writes its private backing field
 * and then calls the inherited OnPropertyChanged with the property's name as a string literal.
 * Setters neither validate nor compare, so assigning an unchanged value still raises a
 * notification, and nothing here links one property to another.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Order line of a customer, as the service reports it.
    /// </summary>
    public class CariSiparisFoyu : DalsanorModelBase
    {
        /// <summary>
        /// Guid.Empty until assigned; no constructor fills any field, so every value starts at its
        /// type default.
        /// </summary>
        private Guid _sipKayitNo;
        private string _sipCariKodu;
        private string _sipEvrakSeri;
        private int _sipEvrakSira;
        private DateTime _sipEvrakTarihi;
        /// <summary>
        /// The only nullable quantity: it stays null until set, which callers can tell apart from a
        /// remaining quantity of 0.
        /// </summary>
        private double? _sipKalanMiktar;
        private string _sipCariUnvan;
        private string _sipStokKodu;
        private string _sipStokIsmi;
        private double _sipMiktar;
        private double _sipTeslimMiktar;
        private double _sipBirimFiyat;
        private double _sipTutar;

        /// <summary>
        /// Each literal passed to OnPropertyChanged must match its property's name; renaming one
        /// without the other makes the notification carry a stale name.
        /// </summary>
        public Guid SipKayitNo { get => _sipKayitNo; set { _sipKayitNo = value; OnPropertyChanged("SipKayitNo"); } }
        public string SipCariKodu { get => _sipCariKodu; set { _sipCariKodu = value; OnPropertyChanged("SipCariKodu"); } }
        public string SipEvrakSeri { get => _sipEvrakSeri; set { _sipEvrakSeri = value; OnPropertyChanged("SipEvrakSeri"); } }
        public int SipEvrakSira { get => _sipEvrakSira; set { _sipEvrakSira = value; OnPropertyChanged("SipEvrakSira"); } }
        public DateTime SipEvrakTarihi { get => _sipEvrakTarihi; set { _sipEvrakTarihi = value; OnPropertyChanged("SipEvrakTarihi"); } }
        public double? SipKalanMiktar { get => _sipKalanMiktar; set { _sipKalanMiktar = value; OnPropertyChanged("SipKalanMiktar"); } }
        public string SipCariUnvan { get => _sipCariUnvan; set { _sipCariUnvan = value; OnPropertyChanged("SipCariUnvan"); } }
        public string SipStokKodu { get => _sipStokKodu; set { _sipStokKodu = value; OnPropertyChanged("SipStokKodu"); } }
        public string SipStokIsmi { get => _sipStokIsmi; set { _sipStokIsmi = value; OnPropertyChanged("SipStokIsmi"); } }
        public double SipMiktar { get => _sipMiktar; set { _sipMiktar = value; OnPropertyChanged("SipMiktar"); } }
        public double SipTeslimMiktar { get => _sipTeslimMiktar; set { _sipTeslimMiktar = value; OnPropertyChanged("SipTeslimMiktar"); } }
        public double SipBirimFiyat { get => _sipBirimFiyat; set { _sipBirimFiyat = value; OnPropertyChanged("SipBirimFiyat"); } }
        /// <summary>
        /// Holds whatever was assigned; it is not derived here from SipMiktar and SipBirimFiyat.
        /// </summary>
        public double SipTutar { get => _sipTutar; set { _sipTutar = value; OnPropertyChanged("SipTutar"); } }
    }
}
