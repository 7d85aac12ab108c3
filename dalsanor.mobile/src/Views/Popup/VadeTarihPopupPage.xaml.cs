/*
 * Code-behind for a Rg.Plugins.Popup page whose only behavior is building its XAML-declared
 * layout.
 */
using dalsanor.architecture.Base;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VadeTarihPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public VadeTarihPopupPage()
        {
            // Builds the controls declared in the paired XAML file, compiled ahead of time.
            InitializeComponent();
        }
    }
}
