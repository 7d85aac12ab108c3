/*
 * Keeps one static ServiceCollection, the set of assemblies already scanned and the latest
 * provider. Both Resolve and the AutoWireViewModel attached property call Build when they need a
 * container that is missing. Build registers types only from assemblies not scanned before, then
 * replaces the provider. View models are registered as transient, so each wired page gets a fresh
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Navigation;
using dalsanor.architecture.Services.Settings;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;

namespace dalsanor.architecture.Base
{
    /// <summary>
    /// Gives a page its view model: dalsanor.x.Pages.A.BPage (or .Views.) gets dalsanor.x.ViewModels.A.BPageViewModel
    /// from the container, which holds the library's services, every IBaseService class and every view model of
    /// the loaded "dalsanor." assemblies.
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Only a change to true wires anything; setting it back to false leaves BindingContext as
        /// it is.
        /// </summary>
        public static readonly BindableProperty AutoWireViewModelProperty =
            BindableProperty.CreateAttached("AutoWireViewModel", typeof(bool), typeof(ViewModelLocator), false, propertyChanged: OnAutoWireViewModelChanged);

        static readonly ServiceCollection Services = new ServiceCollection();
        static readonly HashSet<Assembly> Scanned = new HashSet<Assembly>();
        static IServiceProvider _provider;

        public static bool GetAutoWireViewModel(BindableObject bindable)
        {
            return (bool)bindable.GetValue(AutoWireViewModelProperty);
        }

        public static void SetAutoWireViewModel(BindableObject bindable, bool value)
        {
            bindable.SetValue(AutoWireViewModelProperty, value);
        }

        public static T Resolve<T>()
        {
            // If no container exists yet, this builds one with just the loaded "dalsanor."
            // assemblies; a reference type that was never registered comes back as null.
            return (T)(_provider ?? Build(null)).GetService(typeof(T));
        }

        static void OnAutoWireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bool)newValue)
                return;
            var view = bindable.GetType();
            // The suffix is appended to the whole name, so dalsanor.app.Views.LoginView becomes
            // dalsanor.app.ViewModels.LoginViewViewModel; Replace changes every occurrence of the
            // segment.
            var name = view.FullName.Replace(".Pages.", ".ViewModels.").Replace(".Views.", ".ViewModels.") + "ViewModel";
            // The view model is looked up only in the page's own assembly; with no match, the
            // BindingContext stays unchanged.
            var viewModelType = view.Assembly.GetType(name);
            if (viewModelType == null)
                return;
            // Rebuilds only when no container exists or the page comes from an assembly not yet
            // scanned, for example one loaded after the last build.
            var provider = _provider != null && Scanned.Contains(view.Assembly) ? _provider : Build(view.Assembly);
            bindable.BindingContext = provider.GetService(viewModelType);
        }

        /// <summary>Adds the assemblies not yet scanned and builds the container anew; the library's singletons are kept.</summary>
        static IServiceProvider Build(Assembly pageAssembly)
        {
            lock (Services)
            {
                if (Services.Count == 0)
                {
                    Services.AddSingleton<INavigationService>(new NavigationService());
                    Services.AddSingleton<IDialogService>(new DialogService());
                    Services.AddSingleton<IPlgSettingsService>(new PlgSettingsService());
                    Services.AddSingleton<ILocalStorageService>(new LocalStorageService());
                    Services.AddSingleton<IConnectivityService>(new ConnectivityService());
                    Services.AddSingleton(typeof(IApiRequestSelector<>), typeof(ApiRequestSelector<>));
                }
                // Append can add null or an assembly already listed. The filter below drops both,
                // because Scanned.Add returns false for a repeat, and ToList runs that filter in
                // full before any registration starts.
                var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("dalsanor.")).Append(pageAssembly);
                foreach (var assembly in assemblies.Where(a => a != null && Scanned.Add(a)).ToList())
                {
                    foreach (var type in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters))
                    {
                        if (typeof(IBaseService).IsAssignableFrom(type))
                        {
                            Services.AddTransient(type);
                            // Every interface the class implements, IBaseService included, maps to
                            // the class; when two services share an interface, a single-service
                            // lookup returns the one registered last.
                            foreach (var contract in type.GetInterfaces())
                                Services.AddTransient(contract, type);
                        }
                        else if (typeof(ViewModelBase).IsAssignableFrom(type))
                        {
                            Services.AddTransient(type);
                        }
                    }
                }
                return _provider = Services.BuildServiceProvider();
            }
        }
    }
}
