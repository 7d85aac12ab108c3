/*
 * Code-behind for a Xamarin.Forms page whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestPromotionPage : ContentPage
    {
        public RequestPromotionPage()
        {
            // Builds the page's XAML-defined controls.
            InitializeComponent();
        }
    }
}
