/*
 * Xamarin.Forms page built from compiled XAML that ignores the hardware back button.
 */
using dalsanor.mobile.ExtendedControl;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaturaPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press handled, so Xamarin.Forms does not pop this page.
            return true;
        }

        public FaturaPage()
        {
            InitializeComponent();
        }
    }
}
