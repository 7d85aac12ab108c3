using dalsanor.architecture.Helper;
using dalsanor.architecture.Mobile.ModelContext;
using dalsanor.architecture.Models;
using dalsanor.mobile.Base;
using dalsanor.mobile.Effects;
using dalsanor.mobile.Global;
using dalsanor.mobile.Models;
using dalsanor.mobile.Pages.GeneralPages;
using dalsanor.mobile.Pages.FinansYonetimi.Hareketler;
using dalsanor.mobile.Services;
using dalsanor.mobile.ViewModels.IsYonetimi.Form;
using dalsanor.mobile.Pages.IsYonetimi.Sozlesme;
using dalsanor.mobile.ViewModels.IsYonetimi.Sozlesme;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.FinansYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TahsilatTediyePage : ContentPage
    {
	}
}
