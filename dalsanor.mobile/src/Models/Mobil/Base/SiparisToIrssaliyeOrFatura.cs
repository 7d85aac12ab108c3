/*
 * Carries a reference Guid, document dates, series and sequence, a quantity, a remaining quantity
 * and an enum choice, each exposed through a property that stores its field and then raises
 * OnPropertyChanged with its own name. Nothing is calculated or validated here.
 */
namespace dalsanor.mobile.Models.Mobil.Base {
    #region Using

    using SQLite;
    using System;
    using dalsanor.mobile.Models.Abstract;

    #endregion
    /// <summary>
    /// No member carries a [PrimaryKey] attribute. If instances are stored with sqlite-net,
    /// object-based Update and Delete cannot be used on them.
    /// </summary>
    public class SiparisToIrssaliyeOrFatura : DalsanorModelBase {
        #region Fields

        private Guid _siparisGuid;
        private DateTime _evrakTarihi;
        private DateTime _belgeTarihi;
        private string _evrakSeri;
        private int _evrakSira;
        private double _miktar;
        /// <summary>
        /// Kept separately from Miktar, and neither value is derived from the other here.
        /// </summary>
        private double _sipKalanMiktar;
        private SiparisToIrsaliyeOrFaturaEnum _siparisToIrsaliyeOrFaturaEnums;

        #endregion

        #region Properties
        public Guid SiparisGuid {
            get { return _siparisGuid; }
            set {
                _siparisGuid = value;
                OnPropertyChanged("SiparisGuid");
            }
        }
        public DateTime EvrakTarihi {
            get { return _evrakTarihi; }
            set {
                _evrakTarihi = value;
                OnPropertyChanged("EvrakTarihi");
            }
        }
        public DateTime BelgeTarihi {
            get { return _belgeTarihi; }
            set {
                _belgeTarihi = value;
                OnPropertyChanged("BelgeTarihi");
            }
        }
        public string EvrakSeri {
            get { return _evrakSeri; }
            set {
                _evrakSeri = value;
                OnPropertyChanged("EvrakSeri");
            }
        }
        public int EvrakSira {
            get { return _evrakSira; }
            set {
                _evrakSira = value;
                OnPropertyChanged("EvrakSira");
            }
        }
        public double Miktar {
            get { return _miktar; }
            set {
                _miktar = value;
                OnPropertyChanged("Miktar");
            }
        }
        public double SipKalanMiktar {
            get { return _sipKalanMiktar; }
            set {
                _sipKalanMiktar = value;
                OnPropertyChanged("SipKalanMiktar");
            }
        }
        /// <summary>
        /// If this type is stored with sqlite-net, the enum is saved as its underlying integer
        /// value unless it is marked to be stored as text.
        /// </summary>
        public SiparisToIrsaliyeOrFaturaEnum SiparisToIrsaliyeOrFaturaEnums {
            get { return _siparisToIrsaliyeOrFaturaEnums; }
            set {
                _siparisToIrsaliyeOrFaturaEnums = value;
                OnPropertyChanged("SiparisToIrsaliyeOrFaturaEnums");
            }
        }
        #endregion
    }
}
