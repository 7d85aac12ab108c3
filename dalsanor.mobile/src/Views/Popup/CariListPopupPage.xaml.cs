/*
 * Popup page that swallows the hardware back button, so a back press cannot close it.
 */
using Newtonsoft.Json;
using Syncfusion.ListView.XForms;
using System.Net.Http;
using System.Net.Http.Headers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CariListPopupPage : Rg.Plugins.Popup.Pages.PopupPage
	{
		protected override bool OnBackButtonPressed()
		{
			// Returning true marks the press as handled, so the default dismissal never runs.
			return true;
		}
	}
}
