using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Open order line of a customer, as the service reports it.
    /// </summary>
    public class CariSiparisFoyu : DalsanorModelBase
    {
        private Guid _sipKayitNo;
        private string _sipCariKodu;
        private string _sipEvrakSeri;
        private int _sipEvrakSira;
        private DateTime _sipEvrakTarihi;
        private double? _sipKalanMiktar;

        public Guid SipKayitNo { get => _sipKayitNo; set { _sipKayitNo = value; OnPropertyChanged("SipKayitNo"); } }
        public string SipCariKodu { get => _sipCariKodu; set { _sipCariKodu = value; OnPropertyChanged("SipCariKodu"); } }
        public string SipEvrakSeri { get => _sipEvrakSeri; set { _sipEvrakSeri = value; OnPropertyChanged("SipEvrakSeri"); } }
        public int SipEvrakSira { get => _sipEvrakSira; set { _sipEvrakSira = value; OnPropertyChanged("SipEvrakSira"); } }
        public DateTime SipEvrakTarihi { get => _sipEvrakTarihi; set { _sipEvrakTarihi = value; OnPropertyChanged("SipEvrakTarihi"); } }
        public double? SipKalanMiktar { get => _sipKalanMiktar; set { _sipKalanMiktar = value; OnPropertyChanged("SipKalanMiktar"); } }
    }
}
