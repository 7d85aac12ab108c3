/*
 * A compiled XAML page that blocks hardware back navigation by handling every back-button press
 * itself.
 */
using dalsanor.architecture.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    
    public partial class CustomerUserPage : ContentPage
    {
       

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the default page pop never runs.
            return true;
        }

        public CustomerUserPage()
        {
            InitializeComponent();
            
        }
    }
}
