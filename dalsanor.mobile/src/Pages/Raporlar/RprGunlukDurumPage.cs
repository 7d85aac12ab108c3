/*
 * A report page built from compiled XAML that ignores the hardware back button.
 */
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprGunlukDurumPage : Xamarin.Forms.ContentPage
    {
        public RprGunlukDurumPage()
        {
            InitializeComponent();
        }

		protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page stays on the navigation
            // stack.
            return true;
        }
    }
}
