/*
 * A popup page built from compiled XAML whose hardware back button does not close it.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StokEklePopupPage : PopupPage
	{
		protected override bool OnBackButtonPressed()
		{
			// Returning true marks the press as handled, so the popup stays open.
			return true;
		}

		public StokEklePopupPage()
		{
			InitializeComponent();
		}
	}
}
