/*
 * Xamarin.Forms page that builds its layout from compiled XAML and ignores the hardware back
 * button.
 */
using Plugin.Settings.Abstractions;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Rapor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StokDetayPage : ContentPage
    {
        #region Action
        #endregion Action

        #region Setting

        #endregion Setting

        #region Override
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the default pop does not happen
            // and the page must be left by other navigation.
            return true;
        }
        public StokDetayPage()
        {
            // Creates the XAML-declared controls; code touching them must run after this call.
            InitializeComponent();
        }
        #endregion
        #region Method
        #endregion Method
        #region CustomProperty

        #endregion CustomProperty
    }
}
