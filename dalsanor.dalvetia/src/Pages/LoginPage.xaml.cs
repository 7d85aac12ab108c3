/*
 * Login page built from compiled XAML that blocks back-button navigation.
 */
using Xamarin.Forms.Xaml;


namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : Xamarin.Forms.ContentPage
    {
        protected override bool OnBackButtonPressed()
        {


            // Returning true marks the press as handled, so the page stays shown.
            return true;
        }

        public LoginPage()
        {
            this.InitializeComponent();
        }
    }
}
