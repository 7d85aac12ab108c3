/*
 * Page that gives two XAML-declared lists item templates built in code and keeps the hardware back
 * button from leaving the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepoSayimPage : ContentPage
    {
        public DepoSayimPage()
        {
            // Runs first because it creates the named list controls used below.
            InitializeComponent();
            LstGrupList.ItemTemplate = GrupTemplate();
            LstOnizlemeList.ItemTemplate = new DataTemplate(CreateSayimItemCell);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the page is not popped.
            return true;
        }
    }
}
