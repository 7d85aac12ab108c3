/*
 * Xamarin.Forms page backed by compiled XAML, with no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Rapor {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StokMarkaMaliyetPage : ContentPage {
        public StokMarkaMaliyetPage() {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }

}
