/*
 * Holds one bool per module, each stored and announced through PropertyChanged under its
 * property's literal name, so a bound menu entry updates when its value is assigned. All fields
 * start false, and MobilParams creates an instance at construction, so before values are loaded
 * every module reads as disabled.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// The modules enabled for the signed-in user; each flag shows or hides its menu entry.
    /// </summary>
    public class MobilModulParams : DalsanorModelBase
    {
        /// <summary>
        /// There is no third state for these fields, so "not yet loaded" and "disabled" read the
        /// same.
        /// </summary>
        private bool _raporlarAktif;
        private bool _bossReportAktif;
        private bool _alinanSiparisAktif;
        private bool _verilenSiparisAktif;
        private bool _verilenTeklifAktif;
        private bool _satisIrsaliyesiAktif;
        private bool _satisFaturasiAktif;
        private bool _malKabulIrsaliyesiAktif;
        private bool _alisFaturasiAktif;
        private bool _tahsilatMakbuzuAktif;
        private bool _depoSayimAktif;
        private bool _depolarArasiSevkAktif;
        private bool _uretimeSevkAktif;
        private bool _stokEtiketBasimAktif;
        private bool _tepsiTakipAktif;

        /// <summary>
        /// Setters raise PropertyChanged on every assignment, even with an unchanged value. Each
        /// literal name must stay equal to its property name for bindings to react.
        /// </summary>
        public bool RaporlarAktif { get => _raporlarAktif; set { _raporlarAktif = value; OnPropertyChanged("RaporlarAktif"); } }
        public bool BossReportAktif { get => _bossReportAktif; set { _bossReportAktif = value; OnPropertyChanged("BossReportAktif"); } }
        public bool AlinanSiparisAktif { get => _alinanSiparisAktif; set { _alinanSiparisAktif = value; OnPropertyChanged("AlinanSiparisAktif"); } }
        public bool VerilenSiparisAktif { get => _verilenSiparisAktif; set { _verilenSiparisAktif = value; OnPropertyChanged("VerilenSiparisAktif"); } }
        public bool VerilenTeklifAktif { get => _verilenTeklifAktif; set { _verilenTeklifAktif = value; OnPropertyChanged("VerilenTeklifAktif"); } }
        public bool SatisIrsaliyesiAktif { get => _satisIrsaliyesiAktif; set { _satisIrsaliyesiAktif = value; OnPropertyChanged("SatisIrsaliyesiAktif"); } }
        public bool SatisFaturasiAktif { get => _satisFaturasiAktif; set { _satisFaturasiAktif = value; OnPropertyChanged("SatisFaturasiAktif"); } }
        public bool MalKabulIrsaliyesiAktif { get => _malKabulIrsaliyesiAktif; set { _malKabulIrsaliyesiAktif = value; OnPropertyChanged("MalKabulIrsaliyesiAktif"); } }
        public bool AlisFaturasiAktif { get => _alisFaturasiAktif; set { _alisFaturasiAktif = value; OnPropertyChanged("AlisFaturasiAktif"); } }
        /// <summary>
        /// Stored like the others; nothing here ties a module flag to any user permission in
        /// MobilKullaniciParams.
        /// </summary>
        public bool TahsilatMakbuzuAktif { get => _tahsilatMakbuzuAktif; set { _tahsilatMakbuzuAktif = value; OnPropertyChanged("TahsilatMakbuzuAktif"); } }
        public bool DepoSayimAktif { get => _depoSayimAktif; set { _depoSayimAktif = value; OnPropertyChanged("DepoSayimAktif"); } }
        public bool DepolarArasiSevkAktif { get => _depolarArasiSevkAktif; set { _depolarArasiSevkAktif = value; OnPropertyChanged("DepolarArasiSevkAktif"); } }
        public bool UretimeSevkAktif { get => _uretimeSevkAktif; set { _uretimeSevkAktif = value; OnPropertyChanged("UretimeSevkAktif"); } }
        public bool StokEtiketBasimAktif { get => _stokEtiketBasimAktif; set { _stokEtiketBasimAktif = value; OnPropertyChanged("StokEtiketBasimAktif"); } }
        public bool TepsiTakipAktif { get => _tepsiTakipAktif; set { _tepsiTakipAktif = value; OnPropertyChanged("TepsiTakipAktif"); } }
    }
}
