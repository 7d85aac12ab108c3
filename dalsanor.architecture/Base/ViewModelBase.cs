/*
 * Raises PropertyChanged for the busy and enabled flags, and takes navigation and dialog services
 * from ViewModelLocator when constructed.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading.Tasks;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Navigation;

namespace dalsanor.architecture.Base
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        bool _isBusy;
        bool _isEnable = true;

        protected ViewModelBase()
        {
            // Resolve builds the container first if none exists yet, so a view model created
            // before any page is wired still gets these services.
            NavigationService = ViewModelLocator.Resolve<INavigationService>();
            DialogService = ViewModelLocator.Resolve<IDialogService>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected INavigationService NavigationService { get; }

        protected IDialogService DialogService { get; }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                // The event is raised on every set, even when the value is unchanged.
                RaisePropertyChanged(() => IsBusy);
            }
        }

        public bool IsEnable
        {
            get => _isEnable;
            set
            {
                _isEnable = value;
                RaisePropertyChanged(() => IsEnable);
            }
        }

        /// <summary>Called by the NavigationService after the page is shown, with the navigation data.</summary>
        public virtual Task InitializeAsync(object navigationData)
        {
            return Task.CompletedTask;
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            // The lambda body must be a member access such as () => IsBusy; any other body makes
            // the cast throw InvalidCastException.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
        }
    }
}
