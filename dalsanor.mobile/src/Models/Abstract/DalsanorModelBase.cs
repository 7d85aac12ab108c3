using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.mobile.Models.Abstract
{
    /// <summary>
    /// Base of the mobile models: holds only the change notification.
    /// </summary>
    public abstract class DalsanorModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
