using dalsanor.mobile.ExtendedControl;
using dalsanor.mobile.ExtendedControl.Indicator;
using dalsanor.mobile.Extensions;
using dalsanor.mobile.ModelClasses;
using dalsanor.mobile.Pages.BaseEvrak;
using dalsanor.mobile.Pages.GenelTanimlamalar.TanimForm;
using dalsanor.mobile.Pages.StokYonetimi.Etiket;
using dalsanor.mobile.Services.Etiket;
using dalsanor.mobile.Utility;
using dalsanor.mobile.ViewModels;
using Polly;
using Rg.Plugins.Popup.Extensions;
using Syncfusion.ListView.XForms;
using Syncfusion.DataSource;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StokEtiketBasimPage : ContentPage
    {
        /// <summary>
        /// The page's controls and behaviour come from its XAML and the partial class generated
        /// from it.
        /// </summary>
        public StokEtiketBasimPage()
        {
            // Builds the controls declared in the page's XAML and assigns its named elements, so
            // code touching those elements must run after this call.
            InitializeComponent();
        }
    }
}
