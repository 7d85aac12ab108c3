/*
 * A Xamarin.Forms page whose layout comes from compiled XAML and which keeps the back button from
 * leaving it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Syncfusion.SfDataGrid.XForms;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CariHareketFoyuPage : ContentPage
    {

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page is not popped.
            return true;
        }

        public CariHareketFoyuPage()
        {
            InitializeComponent();
        }

    }
}
