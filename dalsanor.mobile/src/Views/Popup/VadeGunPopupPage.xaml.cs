/*
 * Code-behind for an Rg.Plugins.Popup page whose layout comes entirely from its compiled XAML.
 */
using dalsanor.mobile.ExtendedControl;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VadeGunPopupPage : PopupPage
	{
		public VadeGunPopupPage ()
		{
			// Builds the controls declared in the matching XAML; without this call the popup shows
			// nothing.
			InitializeComponent ();
		}
	}
}
