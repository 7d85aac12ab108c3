/*
 * Xamarin.Forms page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestPaymentRprPage : ContentPage
    {
        public RequestPaymentRprPage()
        {
            // Loads the XAML controls, so named elements are null before this runs.
            InitializeComponent();
        }
    }
}
