/*
 * Code-behind for a XAML content page that builds its layout when constructed and stops the back
 * button from closing it.
 */
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CariSiparisFoyuPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page stays on the navigation
            // stack.
            return true;
        }

        public CariSiparisFoyuPage()
        {
            InitializeComponent();
        }
    }
}
