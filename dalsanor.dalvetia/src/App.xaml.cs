using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Navigation;
using dalsanor.dalvetia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia
{
    /// <summary>
    /// The start of dalsanor.dalvetia: the login page in a NavigationPage.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            ViewModelLocator.Resolve<INavigationService>().SetMainPageAsync<LoginPageViewModel>(true);
        }
    }
}
