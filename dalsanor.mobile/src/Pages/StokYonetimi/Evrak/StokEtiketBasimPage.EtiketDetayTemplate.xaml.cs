/*
 * Builds, in code, the layout of one label-detail row for the stock label printing page. Each call
 * to LoadDataTemplate returns a new Grid whose value labels bind to the row item's own fields. Its
 * caption labels bind through the page's LangView to the element named MyStokEtiket, so captions
 * follow that element's binding context rather than the row item. A thin silver frame closes the
 * row.
 */
using Xamarin.Forms;
using iOSSpecific = Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    public partial class StokEtiketBasimPage : ContentPage
    {
        private object LoadDataTemplate()
        {

            Grid grd = new Grid();
            // The star weights 3:1:6 split the width in tenths. On a 200-unit-wide row this gives
            // 60 for captions, 20 for the colon and 120 for values.
            grd.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
            grd.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grd.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) });
            // The three text rows size to their content. So a long stock name that wraps makes row
            // 0 taller without squeezing the rows below.
            grd.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            grd.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            grd.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            // The fourth row is fixed at one unit and holds only the separator frame.
            grd.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });

            // This is looked up once per call. Every caption binding below reuses it as its
            // explicit source.
            object myStokEtiket = this.FindByName<object>("MyStokEtiket");

            Label lblStokIsmi = new Label { TextColor = Color.Black, FontSize = 11 };
            // Turning legacy color mode off on iOS keeps the black text color even if the label is
            // disabled.
            lblStokIsmi.SetValue(iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
            Grid.SetRow(lblStokIsmi, 0);
            // The stock name spans all three columns, so it has no caption or colon and can use
            // the full width.
            Grid.SetColumnSpan(lblStokIsmi, 3);
            lblStokIsmi.SetBinding(Label.TextProperty, new Binding("StkEtiketDtyStokIsmi"));

            Label lblStokKodu = new Label { TextColor = Color.Black, FontSize = 11 };
            lblStokKodu.SetValue(iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
            Grid.SetRow(lblStokKodu, 1);
            Grid.SetColumn(lblStokKodu, 0);
            // The path starts at BindingContext of the named element. The caption text therefore
            // changes when that element's context or its LangView changes, not when the row item
            // changes.
            lblStokKodu.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblStokKodu", source: myStokEtiket));


            Label lblStokKoduKolon = new Label { TextColor = Color.Black, FontSize = 11, Text = ":" };
            lblStokKoduKolon.SetValue(iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
            Grid.SetRow(lblStokKoduKolon, 1);
            Grid.SetColumn(lblStokKoduKolon, 1);
            Label lblDtyStokValue = new Label { TextColor = Color.Black, FontSize = 11 };
            lblDtyStokValue.SetValue(iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
            Grid.SetRow(lblDtyStokValue, 1);
            Grid.SetColumn(lblDtyStokValue, 2);
            // With no source given, this resolves against the row's inherited binding context.
            lblDtyStokValue.SetBinding(Label.TextProperty, new Binding("StkEtiketDtyStokKodu"));
            Label lblMiktarLbl = new Label { TextColor = Color.Black, FontSize = 11 };
            lblMiktarLbl.SetValue(iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
            Grid.SetRow(lblMiktarLbl, 2);
            Grid.SetColumn(lblMiktarLbl, 0);
            lblMiktarLbl.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblMiktar", source: myStokEtiket));

            Label lblMiktarLblkolon = new Label { TextColor = Color.Black, FontSize = 11, Text = ":" };
            lblMiktarLblkolon.SetValue(iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
            Grid.SetRow(lblMiktarLblkolon, 2);
            Grid.SetColumn(lblMiktarLblkolon, 1);
            Label lblMiktarValue = new Label { TextColor = Color.Black, FontSize = 11 };
            lblMiktarValue.SetValue(iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
            Grid.SetRow(lblMiktarValue, 2);
            Grid.SetColumn(lblMiktarValue, 2);
            lblMiktarValue.SetBinding(Label.TextProperty, new Binding("StkEtiketDtyMiktar"));

            Frame frmAyrac = new Frame
            {
                OutlineColor = Color.Silver,
                HasShadow = true,
                HeightRequest = 1
            };
            // Spanning all three columns in the one-unit row draws a full-width line under each
            // item.
            Grid.SetRow(frmAyrac, 3);
            Grid.SetColumnSpan(frmAyrac, 3);

            grd.Children.Add(lblStokIsmi);
            grd.Children.Add(lblStokKodu);
            grd.Children.Add(lblStokKoduKolon);
            grd.Children.Add(lblDtyStokValue);
            grd.Children.Add(lblMiktarLbl);
            grd.Children.Add(lblMiktarLblkolon);
            grd.Children.Add(lblMiktarValue);
            grd.Children.Add(frmAyrac);

            return grd;
        }
    }
}
