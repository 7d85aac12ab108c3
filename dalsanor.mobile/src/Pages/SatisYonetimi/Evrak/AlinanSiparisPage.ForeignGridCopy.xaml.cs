/*
 * Code-behind for the received-order page that builds the group header cells and reacts to
 * toolbar, long-press and grid selection events. When a goods or service row is selected and the
 * device is online, it asks the view model for the row's order details with the current customer
 * and the delay typed on the page. It then writes the result onto the row, the selected line's
 * HTML text and the quantity column header. The long-press handler and the selection handler both
 * rely on the page's BindingContext being an AlinanSiparisViewModel.
 */
namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    using dalsanor.architecture.Base;
    using dalsanor.mobile.AppCode.Base;
    using dalsanor.mobile.AppCode.Constants;
    using dalsanor.mobile.AppCode.Global;
    using dalsanor.mobile.Popups;
    using dalsanor.mobile.Resources.Text.SatisYonetimi.Evrak;
    using dalsanor.mobile.ViewModel.SatisYonetimi.Evrak;
    using System;
    using Xamarin.Forms;

    public partial class AlinanSiparisPage : ContentPage
    {

        /// <summary>
        /// Called when the toolbar button fires; it rebuilds the navigation bar title view from the
        /// toolbar's own title layout.
        /// </summary>
        private void MyToolbar_HandleButtonClicked()
        {
            NavigationPage.SetTitleView(this, MyToolbar.ToolbarTitleLayout());
        }

        /// <summary>
        /// Turns off automatic view model wiring before the base handler runs, so the page is not
        /// wired again when it is left.
        /// </summary>
        protected override void OnDisappearing()
        {
            ViewModelLocator.SetAutoWireViewModel(this, false);
            base.OnDisappearing();
        }

        /// <summary>
        /// Each group header is a grid with two auto rows and a 1-unit third row for the separator,
        /// split into columns in a 3:7 star ratio.
        /// </summary>
        private DataTemplate CreateGrupTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

                var grupAdiLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.Black
                };
                // Bound relative to the cell's binding context, which is the group item, so
                // GrupAdi and GrupKodu come from the group.
                grupAdiLabel.SetBinding(Label.TextProperty, "GrupAdi");
                Grid.SetRow(grupAdiLabel, 0);
                Grid.SetColumnSpan(grupAdiLabel, 2);
                grid.Children.Add(grupAdiLabel);

                var grupKoduBaslikLabel = new Label { FontSize = 11, TextColor = Color.Black };
                // The caption text lives on the page-level view model, so the binding source is
                // the element named MySiparis and the path goes through its BindingContext to
                // LangView.
                grupKoduBaslikLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.GrupKodu", source: this.FindByName<object>("MySiparis")));
                Grid.SetRow(grupKoduBaslikLabel, 1);
                Grid.SetColumn(grupKoduBaslikLabel, 0);
                grid.Children.Add(grupKoduBaslikLabel);

                var grupKoduLabel = new Label { FontSize = 11, TextColor = Color.Black };
                grupKoduLabel.SetBinding(Label.TextProperty, "GrupKodu");
                Grid.SetRow(grupKoduLabel, 1);
                Grid.SetColumn(grupKoduLabel, 1);
                grid.Children.Add(grupKoduLabel);

                // A 1-unit-high silver frame across both columns draws the line under each group.
                var ayracFrame = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1
                };
                Grid.SetRow(ayracFrame, 2);
                Grid.SetColumnSpan(ayracFrame, 2);
                grid.Children.Add(ayracFrame);

                return new ViewCell { View = grid };
            });
        }

        /// <summary>
        /// Assumes the top of the modal stack is a ConfirmationPopupForceTouch and fills its cell's
        /// force-touch items from the view model, chosen by the long-pressed order's SiparisTipi.
        /// </summary>
        void ListViewLongPressing(System.Object sender, Syncfusion.ListView.XForms.ItemLongPressingEventArgs e)
        {
            ((ConfirmationPopupForceTouch)Application.Current.MainPage.Navigation.ModalStack[Application.Current.MainPage.Navigation.ModalStack.Count - 1]).PopupViewCell.ForceTouchItems = (ViewModel.BindingContext as AlinanSiparisViewModel)?.SatirForceTouchItems((e.ItemData as AlinanSiparis).SiparisTipi);

        }

        void DataGrid_SelectionChanged(System.Object sender, Syncfusion.SfDataGrid.XForms.DataGridSelectionChangedEventArgs e)
        {
            // Reassigns the binding context to itself cast as AlinanSiparisViewModel, which yields
            // null if it is another type.
            BindingContext = BindingContext as AlinanSiparisViewModel;

            // Only the last added item is used, so with a multi-row selection the most recently
            // added row drives the lookup.
            if (e.AddedItems == null || e.AddedItems.Count == 0)
                return;

            // Only rows whose SiparisTipi is Malzeme or Hizmet go on to the lookup; any other type
            // leaves the grid unchanged.
            if ((e.AddedItems[e.AddedItems.Count - 1] as AlinanSiparis).SiparisTipi != Global.SiparisTipi.Malzeme && (e.AddedItems[e.AddedItems.Count - 1] as AlinanSiparis).SiparisTipi != Global.SiparisTipi.Hizmet)
                return;

            if (Global.SistemBilgi == null)
                return;

            var item = e.AddedItems[e.AddedItems.Count - 1] as AlinanSiparis;


            // When offline, the selected line's HTML text is set to "/" and a localized
            // internet-access warning is shown instead of a lookup.
            if (CrossConnectivity.Current.IsConnected)
            {
                // The delay entry text becomes a double and the cast truncates it toward zero, so
                // 2.7 becomes 2.
                int gecikmeSuresi = (int)this.FindByName<Entry>("EntryGecikmeSuresi").Text.ToDouble();

                SiparisIlk4Parametre siparisIlk4 = new SiparisIlk4Parametre()
                {
                    CariKod = (BindingContext as AlinanSiparisViewModel).SeciliCari.CariKod,
                    DepoKodu = "1",
                    Gecikme = gecikmeSuresi
                };
                SiparisIlk4Sonuc siparisIlk4Sonuc = null;

                // Called synchronously; a null result is handled below by the null-conditional
                // reads and the plain header.
                siparisIlk4Sonuc = (BindingContext as AlinanSiparisViewModel).SiparisIlk4(siparisIlk4);

                (sender as Syncfusion.SfDataGrid.XForms.SfDataGrid).Columns.FindByName("Miktar")
                                                                    .HeaderText = LanguageResource.ResourceManager.GetString("Miktar", System.Globalization.CultureInfo.CurrentCulture) + " / " +
                                                                                 siparisIlk4Sonuc?.OnayDurumu;

                (BindingContext as AlinanSiparisViewModel).SeciliSatir.HTMLText = siparisIlk4Sonuc?.BilgiText;

                // The delay ratio and shipment difference are copied onto the selected row and
                // become null when there is no result.
                item.GecikmeOrani = siparisIlk4Sonuc?.GecikmeOrani;

                item.SevkFark = siparisIlk4Sonuc?.SevkFark;

                // With no result the header falls back to the bare localized "Miktar" text.
                if (siparisIlk4Sonuc == null)
                    (sender as Syncfusion.SfDataGrid.XForms.SfDataGrid).Columns.FindByName("Miktar")
                                                                        .HeaderText = LanguageResource.ResourceManager.GetString("Miktar", System.Globalization.CultureInfo.CurrentCulture);
                else
                    (sender as Syncfusion.SfDataGrid.XForms.SfDataGrid).Columns.FindByName("Miktar")
                                                                        .HeaderText = LanguageResource.ResourceManager.GetString("Miktar", System.Globalization.CultureInfo.CurrentCulture) + " / " +
                                                                                      siparisIlk4Sonuc?.OnayDurumu;

                if (siparisIlk4Sonuc == null)
                    (sender as Syncfusion.SfDataGrid.XForms.SfDataGrid).Columns.FindByName("Miktar")
                                                                        .HeaderText = LanguageResource.ResourceManager.GetString("Miktar", System.Globalization.CultureInfo.CurrentCulture);
                else
                {
                    (sender as Syncfusion.SfDataGrid.XForms.SfDataGrid).Columns.FindByName("Miktar")
                                                                        .HeaderText = LanguageResource.ResourceManager.GetString("Miktar", System.Globalization.CultureInfo.CurrentCulture) + " / " +
                                                                         siparisIlk4Sonuc?.OnayDurumu;

                    // Both branches build the same text, so any non-null result gets OnayDurumu
                    // rewritten with the stock-movement status before the final header is built
                    // from it and the formatted last-MF status.
                    if (siparisIlk4Sonuc?.OnayDurumu != "")
                        siparisIlk4Sonuc.OnayDurumu = $"{AppResources.OnaySatirSiparisOnaylanabilir}-{AppResources.StokHaraketMevcudu}: {siparisIlk4Sonuc.StokDurum}";
                    else
                        siparisIlk4Sonuc.OnayDurumu = $"{AppResources.OnaySatirSiparisOnaylanabilir}-{AppResources.StokHaraketMevcudu}: {siparisIlk4Sonuc.StokDurum}";

                    (sender as Syncfusion.SfDataGrid.XForms.SfDataGrid).Columns.FindByName("Miktar")
                                                                        .HeaderText = siparisIlk4Sonuc?.OnayDurumu + " / " +
                                                                        MessageText.StokFoyuListKontrolFormat(AppResources.SonMf, siparisIlk4Sonuc.MfDurum);
                }

                // After the rewrite above OnayDurumu is never empty, so a non-null result always
                // sets the HTML text to BilgiText; with a null result the text is set to null.
                if (siparisIlk4Sonuc?.OnayDurumu != "")
                {
                    (BindingContext as AlinanSiparisViewModel).SeciliSatir.HTMLText = siparisIlk4Sonuc?.BilgiText;
                }
            }
            else
            {
                (BindingContext as AlinanSiparisViewModel).SeciliSatir.HTMLText = "/";
                // The warning text is looked up in the current UI culture.
                ElrarioUyariSonuc.UyariGoster(LanguageResource.ResourceManager.GetString("InternetErisim", System.Globalization.CultureInfo.CurrentCulture));
            }
        }

    }



}
