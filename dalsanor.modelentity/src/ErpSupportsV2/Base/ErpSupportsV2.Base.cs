/*
 * Holds bindable state for a DalsanorCariHesaplar, a DalsanorCariHesapAdresleri, a
 * DalsanorPuanParametre, a ToplamPuan total and two request flags, and reports changes through
 * INotifyPropertyChanged. Each setter stores its value, then calls OnPropertyChanged with its own
 * property name, so bound views or other subscribers learn of each assignment. The constructor
 * gives every reference property a fresh instance, so they start non-null.
 */
using dalsanor.modelentity.ErpSupportsV2.Base;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.modelentity.ErpSupportsV2.Base
{
    public class ToolsBase : INotifyPropertyChanged
    {
        #region Fields
        private DalsanorCariHesaplar _myCariHesap;
        private DalsanorCariHesapAdresleri _myCariAdres;
        private DalsanorPuanParametre _myPuanParametre;
        private double _toplamPuan;
        private bool _odemeTalebiVarmi;
        private bool _promosyonTalebiVarmi;
        #endregion

        #region Properties

        public DalsanorCariHesaplar MyCariHesap
        {
            get => _myCariHesap;
            // Raises the event on every assignment, even when the new value equals the old one;
            // every setter below follows the same pattern.
            set
            {
                _myCariHesap = value;
                OnPropertyChanged(nameof(MyCariHesap));
            }
        }

        public DalsanorPuanParametre MyPuanParametre
        {
            get => _myPuanParametre;
            set
            {
                _myPuanParametre = value;
                OnPropertyChanged(nameof(MyPuanParametre));
            }
        }

        public double ToplamPuan
        {
            get => _toplamPuan;
            set
            {
                _toplamPuan = value;
                OnPropertyChanged(nameof(ToplamPuan));
            }
        }

        public bool OdemeTalebiVarmi
        {
            get => _odemeTalebiVarmi;
            set
            {
                _odemeTalebiVarmi = value;
                OnPropertyChanged(nameof(OdemeTalebiVarmi));
            }
        }

        public bool PromosyonTalebiVarmi
        {
            get => _promosyonTalebiVarmi;
            set
            {
                _promosyonTalebiVarmi = value;
                OnPropertyChanged(nameof(PromosyonTalebiVarmi));
            }
        }
        public DalsanorCariHesapAdresleri MyCariAdres
        {
            get => _myCariAdres;
            set
            {
                _myCariAdres = value;
                OnPropertyChanged(nameof(MyCariAdres));
            }
        }
        #endregion
        #region Ctors 

        /// <summary>
        /// Assigning through the setters fires PropertyChanged, but no handler can be attached
        /// during construction, so those events reach no one.
        /// </summary>
        public ToolsBase()
        {
            this.MyCariHesap = new DalsanorCariHesaplar();
            this.MyPuanParametre = new DalsanorPuanParametre();
            this.MyCariAdres = new DalsanorCariHesapAdresleri();
            this.ToplamPuan = 0.0;
            this.OdemeTalebiVarmi = false;
            this.PromosyonTalebiVarmi = false;
        }

        #endregion
        #region Events
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the caller's name when no argument is given; the setters pass
        /// nameof explicitly, with the same result.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional skips the call when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
