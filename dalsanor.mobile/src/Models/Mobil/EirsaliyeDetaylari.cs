/*
 * Holds the e-delivery-note shipping details as bindable state with no key, since it lives inside
 * the note rather than in its own table. Each setter stores its value and then calls the inherited
 * OnPropertyChanged with the property's name. The fields come as numbered pairs for two drivers
 * and two trailer plates, all plain strings with no format checks.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// E-delivery-note details of a sales delivery note: dates, drivers, plates and the carrier.
    /// Kept as JSON in the note's SthEirsaliyeDetay.
    /// </summary>
    public class EirsaliyeDetaylari : DalsanorModelBase
    {
        /// <summary>
        /// Both dates start as DateTime.MinValue until set, so an unset date is that minimum rather
        /// than null.
        /// </summary>
        private DateTime _sevkSevkTarihi;
        private DateTime _sevkAsilTeslimTarihi;
        private string _sevkSoforAdi1;
        private string _sevkSoforSoyadi1;
        /// <summary>
        /// Kept as a string with no length or digit check, so whatever the form supplies is stored
        /// unchanged.
        /// </summary>
        private string _sevkSoforTck1;
        /// <summary>
        /// The second driver's fields mirror the first; they are independent and may stay null when
        /// only one driver is given.
        /// </summary>
        private string _sevkSoforAdi2;
        private string _sevkSoforSoyadi2;
        private string _sevkSoforTck2;
        private string _sevkAracPlakasi;
        /// <summary>
        /// Two trailer plates beside the vehicle plate, each optional and unchecked.
        /// </summary>
        private string _sevkDorsePlakasi1;
        private string _sevkDorsePlakasi2;
        /// <summary>
        /// Carrier code and title are set separately, so nothing here keeps the title matching the
        /// code.
        /// </summary>
        private string _sevkTasiyiciFirmaKodu;
        private string _sevkTasiyiciFirmaUnvan;

        public DateTime SevkSevkTarihi { get => _sevkSevkTarihi; set { _sevkSevkTarihi = value; OnPropertyChanged("SevkSevkTarihi"); } }
        public DateTime SevkAsilTeslimTarihi { get => _sevkAsilTeslimTarihi; set { _sevkAsilTeslimTarihi = value; OnPropertyChanged("SevkAsilTeslimTarihi"); } }
        public string SevkSoforAdi1 { get => _sevkSoforAdi1; set { _sevkSoforAdi1 = value; OnPropertyChanged("SevkSoforAdi1"); } }
        public string SevkSoforSoyadi1 { get => _sevkSoforSoyadi1; set { _sevkSoforSoyadi1 = value; OnPropertyChanged("SevkSoforSoyadi1"); } }
        public string SevkSoforTck1 { get => _sevkSoforTck1; set { _sevkSoforTck1 = value; OnPropertyChanged("SevkSoforTck1"); } }
        public string SevkSoforAdi2 { get => _sevkSoforAdi2; set { _sevkSoforAdi2 = value; OnPropertyChanged("SevkSoforAdi2"); } }
        public string SevkSoforSoyadi2 { get => _sevkSoforSoyadi2; set { _sevkSoforSoyadi2 = value; OnPropertyChanged("SevkSoforSoyadi2"); } }
        public string SevkSoforTck2 { get => _sevkSoforTck2; set { _sevkSoforTck2 = value; OnPropertyChanged("SevkSoforTck2"); } }
        public string SevkAracPlakasi { get => _sevkAracPlakasi; set { _sevkAracPlakasi = value; OnPropertyChanged("SevkAracPlakasi"); } }
        public string SevkDorsePlakasi1 { get => _sevkDorsePlakasi1; set { _sevkDorsePlakasi1 = value; OnPropertyChanged("SevkDorsePlakasi1"); } }
        public string SevkDorsePlakasi2 { get => _sevkDorsePlakasi2; set { _sevkDorsePlakasi2 = value; OnPropertyChanged("SevkDorsePlakasi2"); } }
        public string SevkTasiyiciFirmaKodu { get => _sevkTasiyiciFirmaKodu; set { _sevkTasiyiciFirmaKodu = value; OnPropertyChanged("SevkTasiyiciFirmaKodu"); } }
        public string SevkTasiyiciFirmaUnvan { get => _sevkTasiyiciFirmaUnvan; set { _sevkTasiyiciFirmaUnvan = value; OnPropertyChanged("SevkTasiyiciFirmaUnvan"); } }
    }
}
