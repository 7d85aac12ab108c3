/*
 * Fills this page's pickers with their choices. The constructor gives PickerNormalIade a fixed
 * two-item list. BindingList gives three other pickers lists fetched through the page's DAL
 * instance.
 */
using dalsanor.mobile.Class;
using dalsanor.mobile.ExtendedControl;
using dalsanor.mobile.Model.Arama;
using dalsanor.mobile.Model.CrmYonetimi;
using dalsanor.mobile.Model.Grup;
using dalsanor.mobile.Model.HizmetYonetimi;
using dalsanor.mobile.Model.ServisRaporu;
using dalsanor.mobile.Model.StokYonetimi;
using dalsanor.mobile.Model.SatinalmaYonetimi;
using dalsanor.mobile.Model.Hesap;
using dalsanor.mobile.Pages.MasterDetailPage;
using dalsanor.mobile.Pages.SatinalmaYonetimi;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Syncfusion.Data;
using Xamarin.Essentials;
using Xamarin.Forms;
using Syncfusion.XForms.Buttons;
using Syncfusion.SfDataGrid.XForms;
using dalsanor.mobile.Model.TanimlamaYonetimi;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms;
using Syncfusion.ListView.XForms;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MalKabulPage : ContentPage
    {
        #region Degiskenler ve Nesneler
        /// <summary>
        /// DAL instance that BindingList queries for all three of its picker lists.
        /// </summary>
        private DAL _dal = DAL.NewInstance;

        /// <summary>
        /// Fixed choices for PickerNormalIade. As an ObservableCollection, items added or removed
        /// later would show in the picker without resetting ItemsSource.
        /// </summary>
        private ObservableCollection<string> SahaMalKabulIrsaliyeDetay { get; } = new ObservableCollection<string>
        {
            "Normal","Tutar İadesi"
        };
        #endregion
        public MalKabulPage()
        {
            // Must run before any picker is touched, since it creates the named controls from the
            // XAML; before it they are null.
            InitializeComponent();

            #region Binding
            PickerNormalIade.ItemsSource = SahaMalKabulIrsaliyeDetay;
            #endregion
        }

        #region Methods
        private void BindingList()
        {
            // Each list comes from a separate DAL call made when BindingList runs, so the pickers
            // show whatever those calls return at that moment.
            PickerIrsaliyeTipi.ItemsSource = _dal.MalKabulIrsaliyeTipi();
            PickerCariDovizList.ItemsSource = _dal.MalKabulCariDoviz();
            PickerDepoList.ItemsSource = _dal.MalKabulDepoList();
        }
        #endregion
    }
}
