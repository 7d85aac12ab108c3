/*
 * Code-behind for a popup page whose layout is defined in its XAML, which is compiled and built by
 * the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Animations;
using Syncfusion.XForms.TextInputLayout;

namespace dalsanor.dalvetia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgetPswPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public ForgetPswPopupPage()
        {
            // Builds the XAML-declared controls, so named elements stay unset until this call.
            InitializeComponent();
        }
    }
}
