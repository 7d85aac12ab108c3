// Stand-in for Rg.Plugins.Popup PopupNavigation: pushes popups as modal pages of the main page and keeps their stack.
using System.Collections.Generic;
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
            readonly List<PopupPage> _stack = new List<PopupPage>();

            public IReadOnlyList<PopupPage> PopupStack => _stack;

            public Task PushAsync(PopupPage page, bool animate = true)
            {
                _stack.Add(page);
                return Application.Current.MainPage.Navigation.PushModalAsync(page, animate);
            }

            /// <summary>Closes the top popup; does nothing when none is open.</summary>
            public Task PopAsync(bool animate = true)
            {
                if (_stack.Count == 0)
                    return Task.CompletedTask;
                _stack.RemoveAt(_stack.Count - 1);
                return Application.Current.MainPage.Navigation.PopModalAsync(animate);
            }
        }
    }
}
