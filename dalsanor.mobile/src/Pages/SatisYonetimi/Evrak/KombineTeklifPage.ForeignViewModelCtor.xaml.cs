/*
 * Builds the combined offer page: the constructor loads the compiled XAML, then creates a view
 * model that receives the page itself and becomes its binding context.
 */
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using dalsanor.architecture.Localization;
using dalsanor.mobile.Components.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using ZXing.Net.Mobile.Forms;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.TabView;
using dalsanor.mobile.Components.StokYonetimi.Kartlar;
using dalsanor.architecture.MobilDTO.SatisYonetimi.Evrak.Sales.Common;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak.KombineTeklifViewModel;
using dalsanor.mobile.Pages.ToolPopUp;
using dalsanor.architecture.MobilDTO.StokYonetimi.Common;
using dalsanor.architecture.MobilDTO.ToolsManagement.AldazGosterimStratejisi;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KombineTeklifPage : ContentPage
    {
        public KombineTeklifPage()
        {
            // Runs first so that the XAML-declared elements exist before the view model is
            // created.
            InitializeComponent();
            // The page instance is passed to the view model's constructor.
            BindingContext = new KombineTeklifViewModel(this);
        }
    }
}
