using dalsanor.architecture.Models;
using dalsanor.architecture.Utility;
using dalsanor.language;
using dalsanor.mobile.Models;
using Newtonsoft.Json;
using Polly;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfTabView.XForms;
using System.Transactions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BossReportPage : ContentPage
	{
	}
}
