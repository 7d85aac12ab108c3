using Syncfusion.Data;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Control;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using dalsanor.mobile.Helpers;
using dalsanor.mobile.Models;
using dalsanor.mobile.Service;
using dalsanor.mobile.Service.Interface;
using Rg.Plugins.Popup.Services;
using dalsanor.mobile.Pages;
using Syncfusion.Compression.Zlib;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.XPS;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
namespace dalsanor.mobile.Pages.SatisYonetimi.Operasyon
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiparisSevkiyatPage : ContentPage
    {
        /// <summary>
        /// Code-behind for the order shipping page; the grid GridCariSiparisFoy is declared in XAML
        /// and gets no columns or data source here.
        /// </summary>
        public SiparisSevkiyatPage()
        {
            // Must run first, since it creates GridCariSiparisFoy; touching the grid before this
            // call finds the field null.
            InitializeComponent();
        }
    }
}
