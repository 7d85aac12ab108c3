using dalsanor.architecture.Base.ViewModelBase;

using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BossReportPage : ContentPage
    {
        /// <summary>
        /// Code-behind sets no BindingContext; the item bindings read one reached through the
        /// page's x:Name.
        /// </summary>
        public BossReportPage()
        {
            // Loads the compiled XAML; named references such as BossReport need it before use.
            InitializeComponent();
        }
    }
}
