/*
 * Sets up a report page whose title and two tab titles come from the view model's LangView, and
 * whose LstDepoList is shown only while the ChkDepoSecim switch is on. Turning the switch on shows
 * the list for multiple selection, and turning it off hides it and disables selection.
 */
using dalsanor.mobile.Styles;
using dalsanor.mobile.ViewModels.StokYonetimi.Rapor;
using Newtonsoft.Json;
using Syncfusion.ListView.XForms;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Rapor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprDepoMiktarPivotPage : ContentPage
    {
        public RprDepoMiktarPivotPage()
        {

            InitializeComponent();
            // BindingContext must already be a RprDepoMiktarPivotPageViewModel once
            // InitializeComponent returns; otherwise the cast or the LangView access throws before
            // any title is set.
            var LangView = ((RprDepoMiktarPivotPageViewModel)BindingContext).LangView;
            LstDepoList.ItemTemplate = CreateDepoListItemTemplate();
            // Subscribing here, after the item template is assigned, means every later toggle
            // updates the list.
            ChkDepoSecim.Toggled += ChkDepoSecim_Toggled;

            this.Title = LangView.PageTitle;

            TabViewFilitre.Title = LangView.TabViewFiltreTitle;

            TabViewRapor.Title = LangView.TabViewRaporTitle;
            
        }

        private void LstDepoList_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
        }

        private void ChkDepoSecim_Toggled(object sender, ToggledEventArgs e)
        {
            // Visibility and selection mode change together, so the hidden list has SelectionMode
            // None.
            if (e.Value==true)
            {
                LstDepoList.SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Multiple;
                LstDepoList.IsVisible = true;
            }
            else
            {
                LstDepoList.SelectionMode = Syncfusion.ListView.XForms.SelectionMode.None;

                LstDepoList.IsVisible = false;
            }
        }
    }
}
