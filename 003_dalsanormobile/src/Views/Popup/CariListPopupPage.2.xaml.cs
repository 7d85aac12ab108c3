using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CariListPopupPage : PopupPage
	{
		/// <summary>
		/// Bindings come from the view model wired by AutoWireViewModel.
		/// </summary>
		public CariListPopupPage ()
		{
			// Required before the XAML bindings exist.
			InitializeComponent ();
		}
	}
}
