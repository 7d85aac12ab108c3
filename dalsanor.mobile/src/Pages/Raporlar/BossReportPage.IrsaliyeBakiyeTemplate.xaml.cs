/*
 * Builds the per-row template for a list on the boss report page. Each row is a light gray card
 * holding two things: a bold white currency code on an orange badge at the left, and a bold red
 * balance at the right, with a thin white line under the card. The balance text comes from a
 * multi-binding. It pairs the row's balance with the user's decimal-place setting, read through
 * the element named BossReport, and passes both to a converter found by key in the resources.
 */
using dalsanor.architecture.Base;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar {
    public partial class BossReportPage : ContentPage {
        private DataTemplate CreateReportItemTemplate() {
            // The factory runs for each cell the list creates, so every row gets its own views and
            // bindings.
            return new DataTemplate(() => {
                // The two star columns split the width 4:6. On a 300-wide grid, for example, the
                // currency gets 120 and the balance 180.
                var grid = new Grid {
                    RowDefinitions = {
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions = {
                        new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) }
                    }
                };

                var currencyLabel = new Label {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    TextColor = Color.White
                };
                Grid.SetRow(currencyLabel, 0);
                Grid.SetColumn(currencyLabel, 0);
                currencyLabel.SetBinding(Label.TextProperty, "IrsaliyeDovizCinsi");

                // The margin of -20 lets the orange badge spread past its grid cell into the
                // surrounding card.
                var currencyFrame = new Frame {
                    BackgroundColor = Color.FromHex("#EF6C00"),
                    BorderColor = Color.LightGray,
                    HasShadow = true,
                    CornerRadius = 10f,
                    Margin = new Thickness(-20),
                    Content = currencyLabel
                };
                grid.Children.Add(currencyFrame);

                var balanceLabel = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    TextColor = Color.Red
                };
                Grid.SetRow(balanceLabel, 0);
                Grid.SetColumn(balanceLabel, 1);

                object converter;
                // Page resources are checked first. Application resources are searched only when
                // the page lacks the key and an application instance exists.
                if (!Resources.TryGetValue("DecimalPlaceStringFormatConverter", out converter) && Application.Current != null)
                    Application.Current.Resources.TryGetValue("DecimalPlaceStringFormatConverter", out converter);

                var balanceBinding = new MultiBinding {
                    Converter = (IMultiValueConverter)converter
                };
                balanceBinding.Bindings.Add(new Binding("IrsaliyeBakiye"));
                // The second binding reads DecimalHaneSayisi through the BindingContext of the
                // element named BossReport, looked up when this factory runs.
                balanceBinding.Bindings.Add(new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: this.FindByName<object>("BossReport")));
                balanceLabel.SetBinding(Label.TextProperty, balanceBinding);
                grid.Children.Add(balanceLabel);

                var cardFrame = new Frame {
                    BackgroundColor = Color.LightGray,
                    BorderColor = Color.WhiteSmoke,
                    HasShadow = true,
                    CornerRadius = 10f,
                    Content = grid
                };

                // A 1-unit white bar under each card marks the boundary between rows.
                var separator = new BoxView {
                    HeightRequest = 1,
                    BackgroundColor = Color.White
                };

                var layout = new StackLayout();
                layout.Children.Add(cardFrame);
                layout.Children.Add(separator);

                return new ViewCell { View = layout };
            });
        }
    }
}
