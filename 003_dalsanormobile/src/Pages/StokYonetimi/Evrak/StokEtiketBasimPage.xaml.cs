using DevExpress.XamarinForms.Navigation;
using dalsanor.architecture.Extensions;
using dalsanor.controllayer.Controllers;
using dalsanor.controllayer.Repositories.Interfaces;
using dalsanor.modal.CustomModal;
using dalsanor.modal.Database.StokYonetimi;
using dalsanor.shared.Constants;
using dalsanor.shared.Helpers;
using dalsanor.shared.Language;
using mobile.Helpers;
using Newtonsoft.Json;
using Syncfusion.ListView.XForms;
using System.Net.Http;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StokEtiketBasimPage : Xamarin.Forms.ContentPage
    {
        public StokEtiketBasimPage()
        {
            // Builds the controls declared in the compiled XAML; named elements stay null until
            // this runs, so any page setup must follow it.
            InitializeComponent();
        }
    }
}
