/*
 * Code-behind for a Xamarin.Forms page whose UI comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Kartlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StokKartPage : ContentPage
    {
        public StokKartPage()
        {
            // Builds the XAML-defined controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
