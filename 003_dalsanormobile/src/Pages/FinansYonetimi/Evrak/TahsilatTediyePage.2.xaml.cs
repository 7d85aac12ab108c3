using dalsanor.architecture.DataAccess;
using dalsanor.mobile.Model;
using dalsanor.mobile.ExtendedControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace dalsanor.mobile.Pages.FinansYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TahsilatTediyePage : ContentPage
    {
        /// <summary>
        /// Layout is compiled at build time, so XAML errors fail the build instead of at page load.
        /// </summary>
        public TahsilatTediyePage()
        {
            // Must run first in the constructor; named XAML controls are null until it returns.
            InitializeComponent();
        }
    }
}
