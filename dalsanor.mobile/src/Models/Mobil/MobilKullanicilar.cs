/*
 * Holds one record of the MobilKullanicilar shape: Guid ids, name and contact strings, flags, a
 * byte, and a group of Eposta-prefixed settings. Each property wraps a private field, and its
 * setter assigns the field before calling OnPropertyChanged with the property name as a literal.
 * The class declares no sqlite-net key, so no property is auto-numbered. Some flags use bool and
 * some use bool?, and the port uses int?. Code reading them must tell apart the two-state fields,
 * which default to false or 0, from the nullable ones, which can also be null.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class MobilKullanicilar : DalsanorModelBase
    {
        Guid _kullaniciID;
        public Guid KullaniciID
        {
            get { return _kullaniciID; }
            set { _kullaniciID = value; OnPropertyChanged("KullaniciID"); }
        }

        /// <summary>
        /// A Guid with no attribute or check. Whatever Guid the caller sets is kept, and nothing
        /// here ties it to MobilFirmalar.FirmaID.
        /// </summary>
        Guid _kullaniciFirmaID;
        public Guid KullaniciFirmaID
        {
            get { return _kullaniciFirmaID; }
            set { _kullaniciFirmaID = value; OnPropertyChanged("KullaniciFirmaID"); }
        }

        string _kullaniciAdi;
        public string KullaniciAdi
        {
            get { return _kullaniciAdi; }
            set { _kullaniciAdi = value; OnPropertyChanged("KullaniciAdi"); }
        }

        string _kullaniciSoyadi;
        public string KullaniciSoyadi
        {
            get { return _kullaniciSoyadi; }
            set { _kullaniciSoyadi = value; OnPropertyChanged("KullaniciSoyadi"); }
        }

        string _kullaniciEposta;
        public string KullaniciEposta
        {
            get { return _kullaniciEposta; }
            set { _kullaniciEposta = value; OnPropertyChanged("KullaniciEposta"); }
        }

        string _kullaniciCepTel;
        public string KullaniciCepTel
        {
            get { return _kullaniciCepTel; }
            set { _kullaniciCepTel = value; OnPropertyChanged("KullaniciCepTel"); }
        }

        /// <summary>
        /// A plain bool, so a new object reads false here until a caller sets it.
        /// </summary>
        bool _kullaniciCarimi;
        public bool KullaniciCarimi
        {
            get { return _kullaniciCarimi; }
            set { _kullaniciCarimi = value; OnPropertyChanged("KullaniciCarimi"); }
        }

        string _kullaniciMikroDb;
        public string KullaniciMikroDb
        {
            get { return _kullaniciMikroDb; }
            set { _kullaniciMikroDb = value; OnPropertyChanged("KullaniciMikroDb"); }
        }

        /// <summary>
        /// A byte, so only 0 to 255 fit. A wider number must be narrowed by the caller before
        /// assignment.
        /// </summary>
        byte _kullaniciMikroNo;
        public byte KullaniciMikroNo
        {
            get { return _kullaniciMikroNo; }
            set { _kullaniciMikroNo = value; OnPropertyChanged("KullaniciMikroNo"); }
        }

        string _kullaniciSifre;
        public string KullaniciSifre
        {
            get { return _kullaniciSifre; }
            set { _kullaniciSifre = value; OnPropertyChanged("KullaniciSifre"); }
        }

        /// <summary>
        /// Also a plain bool defaulting to false, so a fresh object counts as not KullaniciPasif
        /// until set otherwise.
        /// </summary>
        bool _kullaniciPasif;
        public bool KullaniciPasif
        {
            get { return _kullaniciPasif; }
            set { _kullaniciPasif = value; OnPropertyChanged("KullaniciPasif"); }
        }

        Guid _kullaniciMobilUniq;
        public Guid KullaniciMobilUniq
        {
            get { return _kullaniciMobilUniq; }
            set { _kullaniciMobilUniq = value; OnPropertyChanged("KullaniciMobilUniq"); }
        }

        /// <summary>
        /// Nullable bool with three states: true, false and null for "not set". A check like ==
        /// true treats null the same as false.
        /// </summary>
        bool? _kullaniciOnlineIslemAktif;
        public bool? KullaniciOnlineIslemAktif
        {
            get { return _kullaniciOnlineIslemAktif; }
            set { _kullaniciOnlineIslemAktif = value; OnPropertyChanged("KullaniciOnlineIslemAktif"); }
        }
        /// <summary>
        /// KullaniciEpostaAdres is a separate field from KullaniciEposta above. Setting one leaves
        /// the other unchanged.
        /// </summary>
        string _kullaniciEpostaAdres;
        public string KullaniciEpostaAdres
        {
            get { return _kullaniciEpostaAdres; }
            set { _kullaniciEpostaAdres = value; OnPropertyChanged("KullaniciEpostaAdres"); }
        }
        string _kullaniciEpostaAdi;
        public string KullaniciEpostaAdi
        {
            get { return _kullaniciEpostaAdi; }
            set { _kullaniciEpostaAdi = value; OnPropertyChanged("KullaniciEpostaAdi"); }
        }
        string _kullaniciEpostaSifre;
        public string KullaniciEpostaSifre
        {
            get { return _kullaniciEpostaSifre; }
            set { _kullaniciEpostaSifre = value; OnPropertyChanged("KullaniciEpostaSifre"); }
        }
        string _kullaniciEpostaSmtp;
        public string KullaniciEpostaSmtp
        {
            get { return _kullaniciEpostaSmtp; }
            set { _kullaniciEpostaSmtp = value; OnPropertyChanged("KullaniciEpostaSmtp"); }
        }
        /// <summary>
        /// int? keeps "no port given" as null instead of 0. Code using it must supply its own value
        /// when it is null.
        /// </summary>
        int? _kullaniciEpostaPort;
        public int? KullaniciEpostaPort
        {
            get { return _kullaniciEpostaPort; }
            set { _kullaniciEpostaPort = value; OnPropertyChanged("KullaniciEpostaPort"); }
        }
        /// <summary>
        /// Like KullaniciOnlineIslemAktif, this nullable flag can be true, false or null, and the
        /// setter does not turn null into a default.
        /// </summary>
        bool? _kullaniciEpostaSSL;
        public bool? KullaniciEpostaSSL
        {
            get { return _kullaniciEpostaSSL; }
            set { _kullaniciEpostaSSL = value; OnPropertyChanged("KullaniciEpostaSSL"); }
        }
    }
}
