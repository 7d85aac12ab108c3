/*
 * Supplies a PropertyChanged event and a virtual raiser that snapshots the handler. When a caller
 * gives no name, CallerMemberName fills in the calling property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Abstract
{
    public class DalsanorLangBase : INotifyPropertyChanged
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
