/*
 * Defines a Xamarin.Forms page whose layout is built from compiled XAML and which blocks the
 * hardware back button.
 */
using Syncfusion.XForms.TabView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using dalsanor.mobile.ExtendedControl;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlisFaturaPage : ContentPage {
        /// <summary>
        /// Returning true marks the back press as handled, so the default navigation back never
        /// runs.
        /// </summary>
        protected override bool OnBackButtonPressed() {
            return true;
        }
        public AlisFaturaPage() {
            InitializeComponent();
        }
    }
}
