// Stand-in for Rg.Plugins.Popup PopupNavigation: pushes popups as modal pages of the main page; its stack is theirs.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new ModalPopupNavigation();

        /// <summary>The older static form of Instance.PopAsync.</summary>
        public static Task PopAsync(bool animate = true)
        {
            return Instance.PopAsync(animate);
        }

        class ModalPopupNavigation : IPopupNavigation
        {
            /// <summary>The popups among the current app's modal pages.</summary>
            public IReadOnlyList<PopupPage> PopupStack => Application.Current.MainPage.Navigation.ModalStack.OfType<PopupPage>().ToList();

            public Task PushAsync(PopupPage page, bool animate = true)
            {
                return Application.Current.MainPage.Navigation.PushModalAsync(page, animate);
            }

            /// <summary>Closes the top popup; does nothing when none is open.</summary>
            public Task PopAsync(bool animate = true)
            {
                if (!(Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() is PopupPage))
                    return Task.CompletedTask;
                return Application.Current.MainPage.Navigation.PopModalAsync(animate);
            }
        }
    }
}
