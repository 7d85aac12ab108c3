/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateUserPage : ContentPage
    {
		public CreateUserPage()
		{
			// Builds the controls declared in the XAML; without this call the page stays empty.
			InitializeComponent();
		}
	}
}
