using DevExpress.XamarinForms.Core.AsyncServerMode;
using dalsanor.architecture.Enums.Common;
using dalsanor.architecture.Enums.SatinalmaYonetimi;
using dalsanor.architecture.Enums.Wms;
using dalsanor.architecture.ResponseTemplates.IcAmbar.Cache;
using dalsanor.architecture.ResponseTemplates.IcAmbar.DovizKuru.Cache;
using dalsanor.architecture.ResponseTemplates.IcAmbar.StokKart.Cache;
using dalsanor.architecture.ResponseTemplates.SatinalmaYonetimi;
using dalsanor.architecture.ResponseTemplates.SatinalmaYonetimi.AmbarKabul;
using dalsanor.architecture.ResponseTemplates.SatinalmaYonetimi.Evrak;
using dalsanor.architecture.ResponseTemplates.SatinalmaYonetimi.Evrak.Cache;
using dalsanor.language.Resources.Languages;
using dalsanor.mobile.Auth;
using dalsanor.mobile.Http.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.Models.areas;
using dalsanor.mobile.Models.Common;
using dalsanor.mobile.Models.Especially;
using dalsanor.mobile.SharedServices;
using dalsanor.mobile.SharedServices.LoadingPagePop;
using dalsanor.mobile.SharedServices.popup;
using dalsanor.mobile.SharedServices.Questions;
using dalsanor.mobile.SharedServices.UIManager;
using Refit;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MalKabulPage : ContentPage
    {
        /// <summary>
        /// Returning true marks the hardware back press as handled, so Xamarin.Forms never pops
        /// this page and a receipt in progress is not dropped by accident. Leaving must go through
        /// the page's own controls.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        /// <summary>
        /// InitializeComponent builds the XAML tabs, so named elements are null until it returns.
        /// </summary>
        public MalKabulPage()
        {
            InitializeComponent();
        }
    }
}
