/*
 * Code-behind for a XAML-compiled content page whose constructor only loads the content declared
 * in XAML.
 */
using dalsanor.architecture.Base;
using dalsanor.dalvetia.CustomView;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.Pages
{
    /// <summary>
    /// PdfViewPage
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PdfViewPage : ContentPage
    {
        public PdfViewPage()
        {
            // Builds the elements declared in the XAML, so any code that touches them must run
            // after this call.
            InitializeComponent();
        }
    }
}
