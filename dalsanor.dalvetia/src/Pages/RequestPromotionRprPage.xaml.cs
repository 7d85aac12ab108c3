/*
 * Code-behind for a content page whose XAML is compiled at build time; construction only loads
 * that markup.
 */
using dalsanor.architecture.Base;
using Syncfusion.DataSource;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestPromotionRprPage : ContentPage
    {
        public RequestPromotionRprPage()
        {
            // Named elements from the XAML stay null until this call builds them.
            InitializeComponent();
        }
    }
}
