/*
 * Builds the app shell: a MenuPage as the master, and a detail NavigationPage with a maroon bar
 * that wraps either MainPage or a new instance of the static TargetType, so TargetType must be set
 * before construction to choose the first detail screen.
 */
using dalsanor.mobile.Services;
using System;
using System.Diagnostics.Tracing;
using System.Net.NetworkInformation;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyMasterDetailPage : MasterDetailPage
    {
        /// <summary>
        /// Shared across instances; it must name a Page subclass with a parameterless constructor,
        /// or construction stops in the catch.
        /// </summary>
        public static Type TargetType { get; set; }
        public MyMasterDetailPage()
        {
            try
            {
                InitializeComponent();

                IsBusy = true;

                Master = new MenuPage();

                NavigationPage detailPage;

                // With no target set, MainPage is the default detail.
                if (TargetType == null)
                {
                    detailPage = new NavigationPage(new MainPage());
                }
                else
                {
                    detailPage = new NavigationPage((Page)Activator.CreateInstance(TargetType));
                }

                detailPage.BarBackgroundColor = Color.FromHex("#800000");
                detailPage.BarTextColor = Color.White;

                this.Master.IconImageSource = ImageSource.FromFile("menu48.png");

                Detail = detailPage;

                // Hides any enclosing navigation bar so only the detail page's bar shows.
                NavigationPage.SetHasNavigationBar(this, false);

                IsPresented = false;
                IsBusy = false;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // Clears the busy flag even when construction throws.
                IsBusy = false;
            }
        }

        protected override void OnAppearing()
        {
        }
    }
}
