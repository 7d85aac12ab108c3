/*
 * Code-behind for a drawer page that loads its XAML layout when constructed and ignores the
 * hardware back button.
 */
using dalsanor.architecture.Base;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Magaza
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShopMainPage : DevExpress.XamarinForms.Navigation.DrawerPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press handled, so this page is never popped by it.
            return true;
        }
        public ShopMainPage()
        {
            InitializeComponent();
        }
    }
}
