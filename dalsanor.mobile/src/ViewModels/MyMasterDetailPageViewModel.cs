/*
 * On construction, queues a main-thread call that clears the navigation back stack, passing false
 * to RemoveBackStackAsync.
 */
using dalsanor.architecture.Base;
using System;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels
{
    public class MyMasterDetailPageViewModel : ViewModelBase
    {
        public MyMasterDetailPageViewModel()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await NavigationService.RemoveBackStackAsync(false);
            });
        }
    }
}
