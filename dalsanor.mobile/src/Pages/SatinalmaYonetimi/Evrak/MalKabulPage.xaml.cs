/*
 * A Xamarin.Forms page whose layout comes from compiled XAML and which ignores the device back
 * button.
 */
using Refit;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MalKabulPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the default back navigation off
            // this page does not run.
            return true;
        }

        public MalKabulPage()
        {
            InitializeComponent();
        }
    }
}
