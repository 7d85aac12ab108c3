/*
 * Compiled-XAML Xamarin.Forms page that ignores the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the default back navigation does
            // not run.
            return true;
        }

        public MenuPage()
        {
            InitializeComponent();
        }
    }
}
