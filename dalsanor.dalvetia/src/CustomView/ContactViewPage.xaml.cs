/*
 * Footer view that shows the installed app version and opens either a phone call or a WhatsApp
 * chat to one fixed number. If the device cannot do the chosen action, it shows an alert instead.
 */
using System;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.OpenWhatsApp;
using Xamarin.Forms.Xaml;

namespace dalsanor.dalvetia.CustomView
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContactViewPage : ContentView
	{
		public ContactViewPage()
		{
			InitializeComponent();
			// The version is read once, in the constructor, so the label keeps that value for the
			// life of the view.
			TxtVers.Text = "Vers. " + AppInfo.VersionString;
		}

		private async void PhoneCalling_Tapped(object sender, EventArgs e)
		{
			try
			{
				PhoneDialer.Open("+905550000000");
			}
			catch (Exception)
			{
				await UserDialogs.Instance.AlertAsync("Arama İçin Bir Uygulama Bulunamadı", "Dikkat.!!", "TAMAM");
			}
		}

		private async void SendWhatsapp_Tapped(object sender, EventArgs e)
		{
			try
			{
				Chat.Open("+905550000000", null);
			}
			catch (Exception)
			{
				await UserDialogs.Instance.AlertAsync("Whatsap Uygulaması Bulunamadı", "Dikkat.!!", "TAMAM");
			}
		}
	}
}
