/*
 * A compiled XAML page that only loads its markup and blocks the hardware back button.
 */
using Syncfusion;
using ZXing.Net.Mobile.Forms;
using Xamarin.Essentials;
using dalsanor.mobile.Models;
using Syncfusion.XForms.Buttons;
using Syncfusion.ListView.XForms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprCariListPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so navigation does not pop this page.
            return true;
        }
        public RprCariListPage()
        {
            InitializeComponent();
        }
    }
}
