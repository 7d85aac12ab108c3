/*
 * Report page whose XAML is compiled and which ignores the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BossReportPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // True marks the press handled, so the page is not popped.
            return true;
        }
    }
}
