/*
 * Holds a stock record's Guid, code, several names, its first unit name, a sale price and a
 * currency name. Each is exposed through a property that stores the field and then raises
 * OnPropertyChanged with the literal property name. Nothing is computed, and the price carries no
 * rounding or currency conversion.
 */
namespace dalsanor.mobile.Models.Mobil.Base {
    #region Using
    using dalsanor.mobile.Models.Abstract;
    using SQLite;
    using System;


    #endregion
    /// <summary>
    /// Has no [PrimaryKey] member, so sqlite-net cannot update or delete instances by object if
    /// they are stored through it.
    /// </summary>
    public class StokFiyatGorBase : DalsanorModelBase {
        #region Fields
        private Guid _stokGuid;
        private string _stokKodu;
        private string _stokIsmi;
        private string _stokKisaIsmi;
        private string _stokYabanciIsmi;
        private string _stokBirim1Ad;
        private double? _stokSatisFiyati;
        private string _stokSatisDovizIsmi;

        #endregion

        #region Properties
        /// <summary>
        /// Defaults to Guid.Empty until a value is assigned.
        /// </summary>
        public Guid StokGuid {
            get { return _stokGuid; }
            set {
                _stokGuid = value;
                OnPropertyChanged("StokGuid");
            }
        }
        public string StokKodu {
            get { return _stokKodu; }
            set {
                _stokKodu = value;
                OnPropertyChanged("StokKodu");
            }
        }
        public string StokIsmi {
            get { return _stokIsmi; }
            set {
                _stokIsmi = value;
                OnPropertyChanged("StokIsmi");
            }
        }
        public string StokKisaIsmi {
            get { return _stokKisaIsmi; }
            set {
                _stokKisaIsmi = value;
                OnPropertyChanged("StokKisaIsmi");
            }
        }
        public string StokYabanciIsmi {
            get { return _stokYabanciIsmi; }
            set {
                _stokYabanciIsmi = value;
                OnPropertyChanged("StokYabanciIsmi");
            }
        }
        public string StokBirim1Ad {
            get { return _stokBirim1Ad; }
            set {
                _stokBirim1Ad = value;
                OnPropertyChanged("StokBirim1Ad");
            }
        }
        /// <summary>
        /// Nullable, so an absent price stays null instead of 0. Display and arithmetic code must
        /// check HasValue before using .Value.
        /// </summary>
        public double? StokSatisFiyati {
            get { return _stokSatisFiyati; }
            set {
                _stokSatisFiyati = value;
                OnPropertyChanged("StokSatisFiyati");
            }
        }
        /// <summary>
        /// Stored only as text alongside the price, with no link to StokSatisFiyati.
        /// </summary>
        public string StokSatisDovizIsmi {
            get { return _stokSatisDovizIsmi; }
            set {
                _stokSatisDovizIsmi = value;
                OnPropertyChanged("StokSatisDovizIsmi");
            }
        }
        #endregion
    }
}
