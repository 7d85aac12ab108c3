/*
 * Code-behind for a Rg.Plugins.Popup page whose layout is defined in compiled XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuantityPopupPage : PopupPage
    {
        public QuantityPopupPage()
        {
            // Builds the controls declared in the paired XAML, so it must run before they are
            // used.
            InitializeComponent();
        }
    }
}
