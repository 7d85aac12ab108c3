
/*
 * Shows a Xamarin.Forms page built only from its compiled XAML, and blocks the hardware back
 * button so the user cannot leave the page that way.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using dalsanor.architecture.Base;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Exporting;
using Xamarin.Essentials;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FreeProductInvoicePage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {           
            // Returning true marks the back press as handled, so the page stays on the navigation
            // stack.
            return true;
        }

        public FreeProductInvoicePage()
        {
            InitializeComponent();
        }
    }
}
