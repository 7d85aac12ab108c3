/*
 * Opens pages for view-model types. The page type is found by renaming the view model's full name,
 * and the page is created and pushed onto the main NavigationPage, or onto the NavigationPage
 * detail of a shown flyout page. Only after that does it receive its parameter through
 * InitializeAsync. Each push and each main-page change replaces the shared _navigating task and
 * completes it once the page is in place, and RemoveBackStackAsync waits on that task. Popups use
 * Rg.Plugins.Popup's own stack and leave _navigating alone.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using dalsanor.architecture.Base;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace dalsanor.architecture.Services.Navigation
{
    public interface INavigationService
    {
        /// <summary>Whether the page SetMainPageAsync shows has a navigation bar.</summary>
        bool HasNavigationBar { get; set; }
        Task NavigateToAsync<TViewModel>();
        Task NavigateToAsync<TViewModel>(object parameter);
        Task NavigateToAsync<TViewModel>(string barBackgroundHex, Color barTextColor, object parameter);
        Task NavigateToPopupAsync<TViewModel>(object parameter);
        Task NavigatePopPupPopAsync();
        Task NavigatePopAsync();
        Task SetMainPageAsync<TViewModel>(bool navigationPage = true, object parameter = null);
        Task RemoveBackStackAsync(bool animated);
    }

    /// <summary>
    /// Opens the page of a view model: dalsanor.x.ViewModels.A.BPageViewModel shows dalsanor.x.Pages.A.BPage
    /// (popups: dalsanor.x.Views.A.BPage). The page's AutoWire gives it its view model; after the page is shown
    /// its InitializeAsync gets the parameter (for a master-detail page, the detail page's too).
    /// </summary>
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// Task of the latest push or main-page change. It starts completed so that
        /// RemoveBackStackAsync does not wait before any navigation, and each navigation overwrites
        /// it.
        /// </summary>
        Task _navigating = Task.CompletedTask;

        public bool HasNavigationBar { get; set; } = true;

        public Task NavigateToAsync<TViewModel>()
        {
            return PushAsync(typeof(TViewModel), null, Color.Default, null);
        }

        public Task NavigateToAsync<TViewModel>(object parameter)
        {
            return PushAsync(typeof(TViewModel), null, Color.Default, parameter);
        }

        public Task NavigateToAsync<TViewModel>(string barBackgroundHex, Color barTextColor, object parameter)
        {
            return PushAsync(typeof(TViewModel), barBackgroundHex, barTextColor, parameter);
        }

        public async Task NavigateToPopupAsync<TViewModel>(object parameter)
        {
            // Popups look in .Views. before .Pages.; the cast throws if the page found is not a
            // PopupPage.
            var page = (PopupPage)CreatePage(typeof(TViewModel), ".Views.", ".Pages.");
            await PopupNavigation.Instance.PushAsync(page);
            await InitializeAsync(page, parameter);
        }

        public Task NavigatePopPupPopAsync()
        {
            return PopupNavigation.Instance.PopAsync();
        }

        public Task NavigatePopAsync()
        {
            // Pops from a shown flyout's detail; when no NavigationPage host exists it falls back
            // to MainPage.Navigation.
            var host = Host(false);
            return host != null ? host.PopAsync() : Application.Current.MainPage.Navigation.PopAsync();
        }

        public async Task SetMainPageAsync<TViewModel>(bool navigationPage = true, object parameter = null)
        {
            var shown = new TaskCompletionSource<bool>();
            _navigating = shown.Task;
            Page page;
            try
            {
                page = CreatePage(typeof(TViewModel), ".Pages.", ".Views.");
                NavigationPage.SetHasNavigationBar(page, HasNavigationBar);
                // Without the wrapper, Host finds no NavigationPage, so later pushes go through
                // the page's own Navigation.
                Application.Current.MainPage = navigationPage ? new NavigationPage(page) : page;
            }
            finally
            {
                // Completed in finally so that a throwing CreatePage does not leave
                // RemoveBackStackAsync waiting forever; the exception still propagates and
                // InitializeAsync is skipped.
                shown.SetResult(true);
            }
            await InitializeAsync(page, parameter);
        }

        /// <summary>
        /// Removes every page below the top of the main navigation stack. View model constructors call it, so it
        /// first waits until the page being opened is shown.
        /// </summary>
        public async Task RemoveBackStackAsync(bool animated)
        {
            await _navigating;
            var navigation = Application.Current?.MainPage?.Navigation;
            if (navigation == null)
                return;
            // Keeps only the top page. The pages are copied to a list first because RemovePage
            // changes the stack. A stack of Login, Home, Detail loses Login and Home; a single
            // page removes nothing.
            foreach (var page in navigation.NavigationStack.Take(navigation.NavigationStack.Count - 1).ToList())
                navigation.RemovePage(page);
        }

        async Task PushAsync(Type viewModelType, string barBackgroundHex, Color barTextColor, object parameter)
        {
            var shown = new TaskCompletionSource<bool>();
            _navigating = shown.Task;
            Page page;
            try
            {
                page = CreatePage(viewModelType, ".Pages.", ".Views.");
                // A flyout page being opened goes onto the outer NavigationPage, never into
                // another flyout's detail.
                var host = Host(page is FlyoutPage);
                // The colors are set on the host, so they stay for later pages on it until they
                // are changed again.
                if (host != null && barBackgroundHex != null)
                {
                    host.BarBackgroundColor = Color.FromHex(barBackgroundHex);
                    host.BarTextColor = barTextColor;
                }
                // Completed in finally so that a throwing CreatePage or push does not leave
                // RemoveBackStackAsync waiting forever; the exception still propagates and
                // InitializeAsync is skipped.
                await (host != null ? host.PushAsync(page) : Application.Current.MainPage.Navigation.PushAsync(page));
            }
            finally
            {
                shown.SetResult(true);
            }
            await InitializeAsync(page, parameter);
        }

        /// <summary>
        /// The navigation page to push on: the main one, or when a master-detail page is shown, its detail
        /// (unless a master-detail page itself is opened).
        /// </summary>
        static NavigationPage Host(bool outer)
        {
            var main = Application.Current.MainPage;
            // A flyout set as MainPage without a NavigationPage wrapper is found here as well.
            var top = (main as NavigationPage)?.CurrentPage ?? main;
            if (!outer && top is FlyoutPage flyout && flyout.Detail is NavigationPage detail)
                return detail;
            return main as NavigationPage;
        }

        static Page CreatePage(Type viewModelType, params string[] folders)
        {
            // Drops the trailing 'ViewModel', so dalsanor.dalvetia.ViewModels.LoginPageViewModel
            // leads to dalsanor.dalvetia.Pages.LoginPage; only the view model's own assembly is
            // searched.
            var name = viewModelType.FullName.Substring(0, viewModelType.FullName.Length - "ViewModel".Length);
            var pageType = folders.Select(folder => viewModelType.Assembly.GetType(name.Replace(".ViewModels.", folder))).FirstOrDefault(t => t != null);
            if (pageType == null)
                throw new InvalidOperationException("No page for " + viewModelType.FullName);
            return (Page)Activator.CreateInstance(pageType);
        }

        static async Task InitializeAsync(Page page, object parameter)
        {
            // Pages whose BindingContext is not a ViewModelBase are skipped without error.
            if (page?.BindingContext is ViewModelBase viewModel)
                await viewModel.InitializeAsync(parameter);
            // The detail's current page gets the same parameter; the flyout's menu page is not
            // initialized.
            if (page is FlyoutPage flyout)
                await InitializeAsync((flyout.Detail as NavigationPage)?.CurrentPage ?? flyout.Detail, parameter);
        }
    }
}
