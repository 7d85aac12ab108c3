/*
 * Builds a page from its compiled XAML, then gives its preview list an item template whose views
 * come from LoadDataTemplate.
 */
using DevExpress.XamarinForms.Navigation;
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
            InitializeComponent();
            // This must follow InitializeComponent, which creates LstOnizlemeList; before it the
            // field is null.
            LstOnizlemeList.ItemTemplate = new Xamarin.Forms.DataTemplate(LoadDataTemplate);
        }
    }
}
