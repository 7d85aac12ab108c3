using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BossReportPage : ContentPage
    {
    }
}
