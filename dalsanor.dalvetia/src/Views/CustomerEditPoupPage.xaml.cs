/*
 * A popup page, built on the Rg.Plugins.Popup base page, whose content comes from its compiled
 * XAML.
 */
using dalsanor.dalvetia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Animations;

namespace dalsanor.dalvetia.Views
{
    /// <summary>
    ///  müşterı yazma kısmı güncelleme popup
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomerEditPoupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public CustomerEditPoupPage() 
        {
            // Builds the XAML-declared content, which must exist before any named element is used.
            InitializeComponent();
        }

        /// <summary>
        /// Handles a checkbox change event, but its body is empty, so a change has no effect here.
        /// </summary>
        void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            
        }
    }
}
