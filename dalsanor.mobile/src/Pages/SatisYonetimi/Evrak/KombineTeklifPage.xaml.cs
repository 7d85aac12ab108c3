/*
 * A XAML-compiled Xamarin.Forms page that loads its markup on construction and ignores the
 * hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KombineTeklifPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the page is not popped.
            return true;
        }

        public KombineTeklifPage()
        {
            InitializeComponent();
        }
    }
}
