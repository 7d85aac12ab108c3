/*
 * Xamarin.Forms page loaded from compiled XAML that ignores the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResellerCustomerPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // True marks the press handled, so the page is not popped.
            return true;
        }

        public ResellerCustomerPage()
        {
            InitializeComponent();
        }
    }
}
