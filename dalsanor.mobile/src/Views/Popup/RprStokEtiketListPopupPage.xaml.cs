/*
 * Popup page code-behind whose only work is loading its compiled XAML layout when constructed.
 */
using dalsanor.architecture.Base;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprStokEtiketListPopupPage : PopupPage
    {
        public RprStokEtiketListPopupPage()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
