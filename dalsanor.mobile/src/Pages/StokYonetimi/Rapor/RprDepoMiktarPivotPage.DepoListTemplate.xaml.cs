/*
 * Builds the row template for the list of depots. Each row shows a depot name beside a switch
 * bound to that depot's selection flag, with a thin separator line underneath. The factory lambda
 * runs once for each row the list creates, so every row gets its own set of controls.
 */
using Xamarin.Forms;

namespace dalsanor.mobile.Pages.StokYonetimi.Rapor
{
    public partial class RprDepoMiktarPivotPage : ContentPage
    {
        #region depo listesi satır şablonu
        private DataTemplate CreateDepoListItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The second row is a fixed 0.5-unit strip that holds only the separator frame.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5) });
                // Star widths split the row 8:2, so on a 400-unit-wide list the label gets 320
                // units and the switch gets 80.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

                var lblDepoAdi = new Label
                {
                    TextColor = Color.Black,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetRow(lblDepoAdi, 0);
                lblDepoAdi.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
                lblDepoAdi.SetBinding(Label.TextProperty, "DepoAdi");
                grid.Children.Add(lblDepoAdi);

                var swDepoSecim = new Switch
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                Grid.SetRow(swDepoSecim, 0);
                Grid.SetColumn(swDepoSecim, 1);
                // The default binding mode of IsToggled is two-way, so flipping the switch writes
                // straight back to the item's DepoSecim.
                swDepoSecim.SetBinding(Switch.IsToggledProperty, "DepoSecim");
                grid.Children.Add(swDepoSecim);

                var frmAyrac = new Frame
                {
                    HasShadow = true,
                    HeightRequest = 0.5
                };
                frmAyrac.SetValue(Frame.OutlineColorProperty, Color.Silver);
                Grid.SetRow(frmAyrac, 1);
                // Spanning both columns makes the separator run under the label and the switch.
                Grid.SetColumnSpan(frmAyrac, 2);
                grid.Children.Add(frmAyrac);

                return grid;
            });
        }
        #endregion
    }
}
