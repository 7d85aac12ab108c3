using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprTahsilatListPopupPage : PopupPage
    {
        /// <summary>
        /// https://github.com/dotnet-websites/Rg.Plugins.Popup dan gelen hatalarda
        /// Android tarafında en alta kapanış yapınca hata oluyor!
        /// </summary>
        protected override bool OnBackButtonPressed()
        {                        
            // Returning true marks the back press as handled, so only the close button's command
            // dismisses this popup.
            return true;
        }

        public RprTahsilatListPopupPage()
        {
            InitializeComponent();
        }


    }
}
