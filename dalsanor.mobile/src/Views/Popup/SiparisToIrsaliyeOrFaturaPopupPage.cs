/*
 * Popup page whose layout comes from compiled XAML loaded in its constructor.
 */
namespace dalsanor.mobile.Views.Popup {
	using global::Xamarin.Forms.Xaml;
	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiparisToIrsaliyeOrFaturaPopupPage : global::Rg.Plugins.Popup.Pages.PopupPage {
		
		public SiparisToIrsaliyeOrFaturaPopupPage() {
			// Named XAML elements stay null until this call.
			this.InitializeComponent();
		}
	}
}
