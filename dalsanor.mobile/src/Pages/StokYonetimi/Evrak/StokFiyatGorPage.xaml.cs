using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    /// <summary>
    /// Stok Fiyat Gör Page
    /// </summary>
    /// <seealso cref="Xamarin.Forms.ContentPage" />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StokFiyatGorPage : ContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StokFiyatGorPage"/> class.
        /// </summary>
        public StokFiyatGorPage()
        {
            // Builds the controls declared in the XAML; this file never sets the BindingContext
            // their bindings read from.
            InitializeComponent();
        }
    }
}
