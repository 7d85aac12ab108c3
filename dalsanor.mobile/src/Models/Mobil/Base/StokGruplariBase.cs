/*
 * Holds three string values of a group record, and each setter stores its value and then raises
 * OnPropertyChanged with the property's name. All three are null until set.
 */
namespace dalsanor.mobile.Models.Mobil.Base {
    #region Using
    using dalsanor.mobile.Models.Abstract;
    using SQLite;


    #endregion
    public class StokGruplariBase : DalsanorModelBase {
        #region Fields

        private string _grupName;
        private string _grupKodu;
        private string _grupAdi;

        #endregion

        #region Properties
        /// <summary>
        /// GrupName and GrupAdi are separate fields, and assigning one does not change the other.
        /// </summary>
        public string GrupName {
            get { return _grupName; }
            set {
                _grupName = value;
                OnPropertyChanged("GrupName");
            }
        }
        public string GrupKodu {
            get { return _grupKodu; }
            set {
                _grupKodu = value;
                OnPropertyChanged("GrupKodu");
            }
        }
        public string GrupAdi {
            get { return _grupAdi; }
            set {
                _grupAdi = value;
                OnPropertyChanged("GrupAdi");
            }
        }

        #endregion
    }
}
