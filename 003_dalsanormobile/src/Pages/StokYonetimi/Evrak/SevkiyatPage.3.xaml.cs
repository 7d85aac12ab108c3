using Rg.Plugins.Popup.Services;
using Syncfusion.ListView.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SevkiyatPage : ContentPage
    {
        /// <summary>
        /// Captions and the decimal-place setting bind through this page's BindingContext via
        /// x:Reference; each row binds to its own line item.
        /// </summary>
        public SevkiyatPage()
        {
            InitializeComponent();
        }
    }
}
