/*
 * Builds the visual cell for one bank balance entry: a red header band showing the item's
 * currency, a caption taken from the page's language texts, and the balance formatted with a
 * decimal count from the page's parameters. Item values bind to the cell's own context, while the
 * caption and decimal count bind through the named page element. FindResource supplies the balance
 * converter, checking the page's resources before the application's.
 */
using dalsanor.mobile.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    public partial class BossReportPage : ContentPage
    {
        private object LoadBankBalanceTemplate()
        {
            // The element named "BossReport" serves as the binding source, so some paths read from
            // the page's BindingContext instead of the cell's item.
            var pageReference = FindByName("BossReport");

            // Row 0 holds the header and row 1 the caption and amount; the 4:6 star ratio splits a
            // 300-unit width into 120 and 180.
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) }
                }
            };

            var currencyLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.Wheat
            };
            // This path has no source, so it resolves against the cell's item.
            currencyLabel.SetBinding(Label.TextProperty, "BankaDovizCinsi");

            var headerFrame = new Frame
            {
                BackgroundColor = Color.FromHex("#D50000"),
                BorderColor = Color.LightGray,
                HasShadow = true,
                CornerRadius = 10f,
                Padding = new Thickness(0, 5, 0, 5),
                Margin = new Thickness(-20, -20, -20, 0),
                Content = currencyLabel
            };
            Grid.SetRow(headerFrame, 0);
            // The header spans both columns so it sits above the caption and the amount.
            Grid.SetColumnSpan(headerFrame, 2);
            grid.Children.Add(headerFrame);

            var captionLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black
            };
            captionLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.BankaBakiye", source: pageReference));
            Grid.SetRow(captionLabel, 1);
            Grid.SetColumn(captionLabel, 0);
            grid.Children.Add(captionLabel);

            var balanceLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                TextColor = Color.Red
            };
            // The converter receives the values in binding order, the balance first and then the
            // decimal count, so reordering these bindings changes its input.
            var balanceBinding = new MultiBinding
            {
                Converter = (IMultiValueConverter)FindResource("DecimalPlaceStringFormatConverter"),
                Bindings =
                {
                    new Binding("BankaBakiye"),
                    new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: pageReference)
                }
            };
            balanceLabel.SetBinding(Label.TextProperty, balanceBinding);
            Grid.SetRow(balanceLabel, 1);
            Grid.SetColumn(balanceLabel, 1);
            grid.Children.Add(balanceLabel);

            var cardFrame = new Frame
            {
                BackgroundColor = Color.LightGray,
                BorderColor = Color.WhiteSmoke,
                HasShadow = true,
                CornerRadius = 10f,
                Content = grid
            };

            // A one-unit white line separates consecutive cells.
            var separator = new BoxView
            {
                HeightRequest = 1d,
                BackgroundColor = Color.White
            };

            var layout = new StackLayout
            {
                Children = { cardFrame, separator }
            };

            return new ViewCell { View = layout };
        }

        private object FindResource(string key)
        {
            // Page resources take priority; the application dictionary indexer throws
            // KeyNotFoundException when the key is absent there as well.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
