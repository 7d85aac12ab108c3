/*
 * Builds in code the DataTemplate that renders each item of the page's list as a ViewCell holding
 * a four-column grid. The stock name runs across the top, the code and parti values sit on the
 * second row, the quantity and lot number on the third, and a separator fills the fourth. Item
 * values bind to the cell's own binding context. Captions and the decimal-place count bind through
 * MyDepoSevk's BindingContext, so that element must have a BindingContext carrying LangView and
 * Myparams before these texts can resolve.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    public partial class DepolarArasiSevkPage : ContentPage
    {
        private DataTemplate CreateSevkHarItemTemplate()
        {
            // The factory lambda runs once for every cell the list creates, so each cell gets its
            // own grid and labels, and the converter lookup below also repeats for each cell.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // A fixed one-unit row that holds only the separator frame.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                // Four equal star columns each take a quarter of the width, so caption and value
                // labels alternate left to right on rows 1 and 2.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });

                var stokIsmiLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                Grid.SetRow(stokIsmiLabel, 0);
                // Spanning all four columns gives the word-wrapped name the full row width instead
                // of one quarter.
                Grid.SetColumnSpan(stokIsmiLabel, 4);
                stokIsmiLabel.SetBinding(Label.TextProperty, new Binding("DepoSevkHarStokIsmi"));
                grid.Children.Add(stokIsmiLabel);

                var stokKoduCaption = new Label { TextColor = Color.Black, FontSize = 11 };
                Grid.SetRow(stokKoduCaption, 1);
                Grid.SetColumn(stokKoduCaption, 0);
                // With source set to MyDepoSevk, the path resolves against that element instead of
                // the list item, so captions come from its LangView.
                stokKoduCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblStokKodu", source: MyDepoSevk));
                grid.Children.Add(stokKoduCaption);

                var stokKoduLabel = new Label { TextColor = Color.Black, FontSize = 11 };
                Grid.SetRow(stokKoduLabel, 1);
                Grid.SetColumn(stokKoduLabel, 1);
                stokKoduLabel.SetBinding(Label.TextProperty, new Binding("DepoSevkHarStokKodu"));
                grid.Children.Add(stokKoduLabel);

                var partiCaption = new Label { TextColor = Color.Black, FontSize = 11 };
                Grid.SetRow(partiCaption, 1);
                Grid.SetColumn(partiCaption, 2);
                partiCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblPartiKodu", source: MyDepoSevk));
                grid.Children.Add(partiCaption);

                var partiLabel = new Label { TextColor = Color.Black, FontSize = 11 };
                Grid.SetRow(partiLabel, 1);
                Grid.SetColumn(partiLabel, 3);
                partiLabel.SetBinding(Label.TextProperty, new Binding("DepoSevkHarParti"));
                grid.Children.Add(partiLabel);

                var miktarCaption = new Label { TextColor = Color.Black, FontSize = 11, FontAttributes = FontAttributes.Bold };
                Grid.SetRow(miktarCaption, 2);
                Grid.SetColumn(miktarCaption, 0);
                miktarCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblSevkMiktar", source: MyDepoSevk));
                grid.Children.Add(miktarCaption);

                object converter;
                // The page's own resources are checked first, and the application resources are
                // checked only when the page lacks the key.
                if (!Resources.TryGetValue("DecimalPlaceStringFormatConverter", out converter))
                    Application.Current.Resources.TryGetValue("DecimalPlaceStringFormatConverter", out converter);

                var miktarLabel = new Label { FontSize = 11, FontAttributes = FontAttributes.Bold, TextColor = Color.Red };
                Grid.SetRow(miktarLabel, 2);
                Grid.SetColumn(miktarLabel, 1);
                // If neither dictionary holds the key, converter stays null and this cast sets a
                // null Converter.
                var miktarBinding = new MultiBinding { Converter = (IMultiValueConverter)converter };
                miktarBinding.Bindings.Add(new Binding("DepoSevkHarMiktar"));
                // Values reach the converter in the order added: the item's quantity first, then
                // the decimal digit count from the user parameters.
                miktarBinding.Bindings.Add(new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyDepoSevk));
                miktarLabel.SetBinding(Label.TextProperty, miktarBinding);
                grid.Children.Add(miktarLabel);

                // This caption's text is set here directly rather than bound like the other
                // captions.
                var lotNoCaption = new Label { TextColor = Color.Black, Text = "Lot No", FontSize = 11 };
                Grid.SetRow(lotNoCaption, 2);
                Grid.SetColumn(lotNoCaption, 2);
                grid.Children.Add(lotNoCaption);

                var lotNoLabel = new Label { TextColor = Color.Black, FontSize = 11 };
                Grid.SetRow(lotNoLabel, 2);
                Grid.SetColumn(lotNoLabel, 3);
                lotNoLabel.SetBinding(Label.TextProperty, new Binding("DepoSevkHarLotNo"));
                grid.Children.Add(lotNoLabel);

                // A Frame with HeightRequest 1 inside the one-unit row draws the dividing line
                // between consecutive items.
                var separator = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1
                };
                Grid.SetRow(separator, 3);
                Grid.SetColumnSpan(separator, 4);
                grid.Children.Add(separator);

                // The grid is wrapped in a ViewCell because the template must produce a cell for
                // the list.
                return new ViewCell { View = grid };
            });
        }
    }
}
