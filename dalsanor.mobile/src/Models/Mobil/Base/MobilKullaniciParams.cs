/*
 * Holds the signed-in user's settings as plain notifying properties: text defaults, numeric
 * defaults, document series strings, a byte list, and many yes/no flags. Each setter stores its
 * value unchecked and raises PropertyChanged with the property's literal name, even when the value
 * has not changed. No property limits or validates its value, and none is tied to another. For
 * example, IskontoMatrisiKullan being true does not make IskontoMatrisi non-null. MobilParams
 * creates one instance up front, so code that reads the settings before they are loaded sees the
 * type defaults: null strings and list, zero numbers and false flags.
 */
using dalsanor.mobile.Models.Abstract;
using System.Collections.Generic;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// Settings of the signed-in user: defaults, document series, permissions; DecimalHaneSayisi is the number format (e.g. "N2").
    /// </summary>
    public class MobilKullaniciParams : DalsanorModelBase
    {
        /// <summary>
        /// Used as a .NET numeric format string. For example, 1234.5 formatted with "N2" in the
        /// invariant culture gives "1,234.50". A null or empty value falls back to the general "G"
        /// format, which would give "1234.5".
        /// </summary>
        private string _decimalHaneSayisi;
        /// <summary>
        /// The code and series strings here stay null until assigned, so a missing setting is
        /// visible as null, unlike the int fields.
        /// </summary>
        private string _cariKoduVarsayilan;
        private string _cariPersonelVarsayilan;
        private string _kasaVarsayilan;
        /// <summary>
        /// The int fields below default to 0 and have no separate "not set" state, so an unloaded
        /// value cannot be told apart from a real 0.
        /// </summary>
        private int _depoNoVarsayilan;
        private int _seciliSatisFiyati;
        private string _musteriKodBaslangic;
        private string _saticiKodBaslangic;
        private string _satisIrsaliyeEvrakSeri;
        private string _satisFaturaEvrakSeri;
        private string _depolarArasiSevkEvrakSeri;
        /// <summary>
        /// Every bool field defaults to false, so until values are loaded each permission and
        /// option reads as off.
        /// </summary>
        private bool _stokListesiCekebilir;
        private bool _cariListesiCekebilir;
        private bool _stokMiktariGorebilir;
        private bool _cariBakiyeGorebilir;
        private bool _cariAnaDovizAktif;
        private bool _cariAlternatifDovizAktif;
        private bool _cariOrjinalDovizAktif;
        private bool _cariKartAktif;
        private bool _dovizKuruFirmaOzel;
        private bool _iskontoMatrisiKullan;
        /// <summary>
        /// Each element is a byte, 0 to 255; the list stays null unless set, whatever
        /// IskontoMatrisiKullan holds.
        /// </summary>
        private List<byte> _iskontoMatrisi;
        private bool _partiLotKullanilmissaBirdahaKullanma;
        private bool _partiLotOzgulAgirlikMiktarOlarakKullan;
        private bool _satistaStokMiktariKontrol;
        private bool _evrakPerakendeysePerakendeCariListelensin;
        private bool _alinanSiparisOnaylayabilir;
        private bool _alinanSipariseBagliIrsaliyeFaturaOlustur;
        private bool _verilenTeklifOperasyonAktif;
        private bool _verilenTeklifOnaylanabilir;
        private bool _depolarArasiSevkteCariPersonelZorunlu;
        private bool _rprStokDepoMiktarPivotAktif;

        /// <summary>
        /// The literal name in each setter must match its property name; a mismatch leaves bindings
        /// on that property without updates.
        /// </summary>
        public string DecimalHaneSayisi { get => _decimalHaneSayisi; set { _decimalHaneSayisi = value; OnPropertyChanged("DecimalHaneSayisi"); } }
        public string CariKoduVarsayilan { get => _cariKoduVarsayilan; set { _cariKoduVarsayilan = value; OnPropertyChanged("CariKoduVarsayilan"); } }
        public string CariPersonelVarsayilan { get => _cariPersonelVarsayilan; set { _cariPersonelVarsayilan = value; OnPropertyChanged("CariPersonelVarsayilan"); } }
        public string KasaVarsayilan { get => _kasaVarsayilan; set { _kasaVarsayilan = value; OnPropertyChanged("KasaVarsayilan"); } }
        /// <summary>
        /// Assigning the same number again still raises PropertyChanged, so bound views refresh on
        /// every assignment.
        /// </summary>
        public int DepoNoVarsayilan { get => _depoNoVarsayilan; set { _depoNoVarsayilan = value; OnPropertyChanged("DepoNoVarsayilan"); } }
        public int SeciliSatisFiyati { get => _seciliSatisFiyati; set { _seciliSatisFiyati = value; OnPropertyChanged("SeciliSatisFiyati"); } }
        public string MusteriKodBaslangic { get => _musteriKodBaslangic; set { _musteriKodBaslangic = value; OnPropertyChanged("MusteriKodBaslangic"); } }
        public string SaticiKodBaslangic { get => _saticiKodBaslangic; set { _saticiKodBaslangic = value; OnPropertyChanged("SaticiKodBaslangic"); } }
        /// <summary>
        /// The three series strings are stored as given; nothing here trims them, checks their
        /// case, or checks their length.
        /// </summary>
        public string SatisIrsaliyeEvrakSeri { get => _satisIrsaliyeEvrakSeri; set { _satisIrsaliyeEvrakSeri = value; OnPropertyChanged("SatisIrsaliyeEvrakSeri"); } }
        public string SatisFaturaEvrakSeri { get => _satisFaturaEvrakSeri; set { _satisFaturaEvrakSeri = value; OnPropertyChanged("SatisFaturaEvrakSeri"); } }
        public string DepolarArasiSevkEvrakSeri { get => _depolarArasiSevkEvrakSeri; set { _depolarArasiSevkEvrakSeri = value; OnPropertyChanged("DepolarArasiSevkEvrakSeri"); } }
        public bool StokListesiCekebilir { get => _stokListesiCekebilir; set { _stokListesiCekebilir = value; OnPropertyChanged("StokListesiCekebilir"); } }
        public bool CariListesiCekebilir { get => _cariListesiCekebilir; set { _cariListesiCekebilir = value; OnPropertyChanged("CariListesiCekebilir"); } }
        public bool StokMiktariGorebilir { get => _stokMiktariGorebilir; set { _stokMiktariGorebilir = value; OnPropertyChanged("StokMiktariGorebilir"); } }
        public bool CariBakiyeGorebilir { get => _cariBakiyeGorebilir; set { _cariBakiyeGorebilir = value; OnPropertyChanged("CariBakiyeGorebilir"); } }
        public bool CariAnaDovizAktif { get => _cariAnaDovizAktif; set { _cariAnaDovizAktif = value; OnPropertyChanged("CariAnaDovizAktif"); } }
        public bool CariAlternatifDovizAktif { get => _cariAlternatifDovizAktif; set { _cariAlternatifDovizAktif = value; OnPropertyChanged("CariAlternatifDovizAktif"); } }
        public bool CariOrjinalDovizAktif { get => _cariOrjinalDovizAktif; set { _cariOrjinalDovizAktif = value; OnPropertyChanged("CariOrjinalDovizAktif"); } }
        public bool CariKartAktif { get => _cariKartAktif; set { _cariKartAktif = value; OnPropertyChanged("CariKartAktif"); } }
        public bool DovizKuruFirmaOzel { get => _dovizKuruFirmaOzel; set { _dovizKuruFirmaOzel = value; OnPropertyChanged("DovizKuruFirmaOzel"); } }
        public bool IskontoMatrisiKullan { get => _iskontoMatrisiKullan; set { _iskontoMatrisiKullan = value; OnPropertyChanged("IskontoMatrisiKullan"); } }
        /// <summary>
        /// Assigning a new list notifies; changing, adding or removing bytes in the current list
        /// does not.
        /// </summary>
        public List<byte> IskontoMatrisi { get => _iskontoMatrisi; set { _iskontoMatrisi = value; OnPropertyChanged("IskontoMatrisi"); } }
        public bool PartiLotKullanilmissaBirdahaKullanma { get => _partiLotKullanilmissaBirdahaKullanma; set { _partiLotKullanilmissaBirdahaKullanma = value; OnPropertyChanged("PartiLotKullanilmissaBirdahaKullanma"); } }
        public bool PartiLotOzgulAgirlikMiktarOlarakKullan { get => _partiLotOzgulAgirlikMiktarOlarakKullan; set { _partiLotOzgulAgirlikMiktarOlarakKullan = value; OnPropertyChanged("PartiLotOzgulAgirlikMiktarOlarakKullan"); } }
        public bool SatistaStokMiktariKontrol { get => _satistaStokMiktariKontrol; set { _satistaStokMiktariKontrol = value; OnPropertyChanged("SatistaStokMiktariKontrol"); } }
        public bool EvrakPerakendeysePerakendeCariListelensin { get => _evrakPerakendeysePerakendeCariListelensin; set { _evrakPerakendeysePerakendeCariListelensin = value; OnPropertyChanged("EvrakPerakendeysePerakendeCariListelensin"); } }
        public bool AlinanSiparisOnaylayabilir { get => _alinanSiparisOnaylayabilir; set { _alinanSiparisOnaylayabilir = value; OnPropertyChanged("AlinanSiparisOnaylayabilir"); } }
        public bool AlinanSipariseBagliIrsaliyeFaturaOlustur { get => _alinanSipariseBagliIrsaliyeFaturaOlustur; set { _alinanSipariseBagliIrsaliyeFaturaOlustur = value; OnPropertyChanged("AlinanSipariseBagliIrsaliyeFaturaOlustur"); } }
        public bool VerilenTeklifOperasyonAktif { get => _verilenTeklifOperasyonAktif; set { _verilenTeklifOperasyonAktif = value; OnPropertyChanged("VerilenTeklifOperasyonAktif"); } }
        public bool VerilenTeklifOnaylanabilir { get => _verilenTeklifOnaylanabilir; set { _verilenTeklifOnaylanabilir = value; OnPropertyChanged("VerilenTeklifOnaylanabilir"); } }
        public bool DepolarArasiSevkteCariPersonelZorunlu { get => _depolarArasiSevkteCariPersonelZorunlu; set { _depolarArasiSevkteCariPersonelZorunlu = value; OnPropertyChanged("DepolarArasiSevkteCariPersonelZorunlu"); } }
        public bool RprStokDepoMiktarPivotAktif { get => _rprStokDepoMiktarPivotAktif; set { _rprStokDepoMiktarPivotAktif = value; OnPropertyChanged("RprStokDepoMiktarPivotAktif"); } }
    }
}
