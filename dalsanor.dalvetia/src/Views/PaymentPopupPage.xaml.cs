/*
 * A Rg.Plugins.Popup page with compiled XAML; its code-behind only loads the markup.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentPopupPage : PopupPage
    {
        public PaymentPopupPage()
        {
            // Builds the page's content from its XAML; without this call the popup shows nothing.
            InitializeComponent();
        }
    }
}
