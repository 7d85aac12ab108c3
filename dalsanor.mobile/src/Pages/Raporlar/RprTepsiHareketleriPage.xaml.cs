/*
 * Report page that loads its compiled XAML layout and ignores the hardware back button.
 */
using dalsanor.architecture.Base;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class RprTepsiHareketleriPage : ContentPage
	{
		protected override bool OnBackButtonPressed()
		{
			// Returning true marks the press as handled, so the page is not popped.
			return true;
		}

		public RprTepsiHareketleriPage ()
		{
			InitializeComponent ();
    }
	}
}
