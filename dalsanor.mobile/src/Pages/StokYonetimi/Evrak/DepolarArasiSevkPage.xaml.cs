/*
 * Builds a page from its XAML, sets the row template of the preview list, and keeps the page open
 * when back is pressed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepolarArasiSevkPage : ContentPage
    {
        public DepolarArasiSevkPage()
        {
            try
            {
                InitializeComponent();
                // Must follow InitializeComponent, which creates LstOnizlemeList from the XAML.
                LstOnizlemeList.ItemTemplate = CreateSevkHarItemTemplate();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// back button devre disi birakilir
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {

            // Returning true marks the press as handled, so the page is not popped.
            return true;
        }
    }
}
