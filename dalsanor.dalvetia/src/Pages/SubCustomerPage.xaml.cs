/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its compiled XAML markup.
 */
using Syncfusion.SfDataGrid.XForms;
using dalsanor.dalvetia.CustomView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubCustomerPage : ContentPage
    {
        public SubCustomerPage()
        {
            // Builds the XAML-defined controls, so code using named elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
