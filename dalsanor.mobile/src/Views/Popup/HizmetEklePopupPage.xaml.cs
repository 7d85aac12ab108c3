/*
 * Builds the popup from its compiled XAML; returning true on the back press keeps it open.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HizmetEklePopupPage : PopupPage
	{
		protected override bool OnBackButtonPressed()
		{
			return true;
		}

		public HizmetEklePopupPage()
		{
			InitializeComponent();
		}
	}
}
