/*
 * A bindable menu entry: each setter stores its value and raises PropertyChanged with that
 * property's name so bound views refresh, and SubMenu nests further entries to form a tree.
 */
#nullable disable
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels
{
    public class MenuManager : System.ComponentModel.INotifyPropertyChanged
    {
      string _menuName;
      ImageSource _iconSource;
      System.Collections.Generic.IList<MenuManager> _subMenu;
      /// <summary>
      /// Holds a System.Type despite the property's name; this class only stores it.
      /// </summary>
      System.Type _pageName;
      int _lavel;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value; OnPropertyChanged(nameof(MenuName));
            }
        }

        public ImageSource IconSource
        {
            get { return _iconSource; }
            set { _iconSource = value; OnPropertyChanged(nameof(IconSource)); }
        }

        public System.Collections.Generic.IList<MenuManager> SubMenu
        {
            get 
            {
                // Created on first read so callers can add children without a null check; this
                // lazy creation raises no PropertyChanged.
                if (_subMenu == null)
                {
                    _subMenu = new System.Collections.ObjectModel.ObservableCollection<MenuManager>();
                }

                return _subMenu; }
            set
            {
                // Replaces the whole list and notifies; if null is assigned, the next read creates
                // a new empty collection.
                _subMenu = value; OnPropertyChanged(nameof(SubMenu));
            }
        }

        public System.Type PageName
        {
            get { return _pageName; }
            set { _pageName = value; OnPropertyChanged(nameof(PageName)); }
        }

        public int Level
        {
            get { return _lavel; }
            set { _lavel = value; OnPropertyChanged(nameof(Level)); }
        }

        #region INotifyPropertyChanged Implementation

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion
        
       protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising when no handler is attached.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        }


    }
}
