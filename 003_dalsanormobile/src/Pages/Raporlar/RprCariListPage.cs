using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprCariListPage : ContentPage
    {
        public RprCariListPage()
        {
            // Loads the XAML layout; the view model is attached by AutoWireViewModel.
            InitializeComponent();
        }
    }
}
