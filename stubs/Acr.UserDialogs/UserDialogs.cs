// Stand-in for Acr.UserDialogs: AlertAsync shows the main page's alert; ShowLoading/HideLoading set the main page's busy flag.
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        public Task AlertAsync(string message, string title = null, string okText = "OK")
        {
            return Application.Current.MainPage.DisplayAlert(title, message, okText);
        }

        public void ShowLoading(string title = null)
        {
            Application.Current.MainPage.IsBusy = true;
        }

        public void HideLoading()
        {
            Application.Current.MainPage.IsBusy = false;
        }
    }
}
