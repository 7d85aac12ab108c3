/*
 * Code-behind for a Rg.Plugins.Popup popup page whose layout comes from compiled XAML.
 */
using dalsanor.architecture.Base;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoPopupPage : PopupPage
    {


        public PhotoPopupPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
