/*
 * Shows a popup page whose layout is built from compiled XAML and which ignores the device back
 * button.
 */
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.Data.Extensions;
using static Syncfusion.SfDataGrid.XForms.SfDataGrid;

namespace dalsanor.mobile.Views.Popup
{	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RprSiparisListPopupPage : Rg.Plugins.Popup.Pages.PopupPage
	{
		protected override bool OnBackButtonPressed()
		{
			// Returning true marks the back press as handled, so the popup stays open.
			return true;
		}

		public RprSiparisListPopupPage ()
		{
			// Builds the controls declared in the XAML.
			InitializeComponent ();
		}
	}
}
