/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled ahead of time.
 */
using dalsanor.dalvetia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditCustomerUserPage : ContentPage
    {
        public EditCustomerUserPage()
        {
            // Builds the controls declared in the XAML; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
