/*
 * Popup page that builds its layout from compiled XAML and closes through a click handler that
 * pops the topmost popup off the shared popup stack.
 */
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.Buttons;
using dalsanor.mobile.ExtendedControl;
using dalsanor.mobile.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using dalsanor.mobile.Services;
using System.Runtime.CompilerServices;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasrafEklePopupPage : PopupPage
    {

        public MasrafEklePopupPage()
        {
            InitializeComponent();
           
        }

        async void LblClose_Clicked(System.Object sender, System.EventArgs e)
        {
            // Passing true animates the dismissal; awaiting keeps the handler running until the
            // pop completes.
            await PopupNavigation.PopAsync(true);
        }
    }
}
