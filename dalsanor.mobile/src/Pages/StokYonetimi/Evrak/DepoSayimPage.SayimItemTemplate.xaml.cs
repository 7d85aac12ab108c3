/*
 * Builds, in code, the list cell that shows one counted stock line: a four-column grid whose rows
 * hold the stock name, the code and batch pairs, the counted quantity and lot number, and a thin
 * separator. Value labels bind to the cell's own item, while caption labels and the decimal-place
 * setting bind through the element named "MyDepoSayim", so they read the page's view model
 * instead. FindResource supplies the converter that formats the quantity, looking in the page's
 * resources before the application's.
 */
using dalsanor.language;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.DataSource.Extensions;
using Syncfusion.DataSource;
using Syncfusion.ListView.XForms;
using syncAPI = Syncfusion.SfDataGrid;
using Syncfusion.SfDataGrid;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    public partial class DepoSayimPage : ContentPage
    {
        private ViewCell CreateSayimItemCell()
        {
            // The cell's BindingContext is the list item, so any binding that needs the page's
            // view model must name this element as its explicit source.
            var pageSource = this.FindByName<Element>("MyDepoSayim");

            var grid = new Grid();
            // Three rows size to their content; the fourth is fixed at one unit high and holds
            // only the separator.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            // Every column has the same star weight, so each one gets a quarter of the grid's
            // width.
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
            // Spanning all four columns lets a long stock name wrap across the full width instead
            // of being squeezed into one quarter.
            Grid.SetColumnSpan(stokIsmiLabel, 4);
            stokIsmiLabel.SetBinding(Label.TextProperty, new Binding("SayimStokIsmi"));
            grid.Children.Add(stokIsmiLabel);

            var stokKoduCaption = new Label { TextColor = Color.Black, FontSize = 11 };
            Grid.SetRow(stokKoduCaption, 1);
            Grid.SetColumn(stokKoduCaption, 0);
            // The "BindingContext." prefix is needed because the source is the page element
            // itself, not its view model.
            stokKoduCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblStokKodu", source: pageSource));
            grid.Children.Add(stokKoduCaption);

            var stokKoduLabel = new Label { TextColor = Color.Black, FontSize = 11 };
            Grid.SetRow(stokKoduLabel, 1);
            Grid.SetColumn(stokKoduLabel, 1);
            stokKoduLabel.SetBinding(Label.TextProperty, new Binding("SayimStokKodu"));
            grid.Children.Add(stokKoduLabel);

            var partiKoduCaption = new Label { TextColor = Color.Black, FontSize = 11 };
            Grid.SetRow(partiKoduCaption, 1);
            Grid.SetColumn(partiKoduCaption, 2);
            partiKoduCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblPartiKodu", source: pageSource));
            grid.Children.Add(partiKoduCaption);

            var partiKoduLabel = new Label { TextColor = Color.Black, FontSize = 11 };
            Grid.SetRow(partiKoduLabel, 1);
            Grid.SetColumn(partiKoduLabel, 3);
            partiKoduLabel.SetBinding(Label.TextProperty, new Binding("SayimPartiKodu"));
            grid.Children.Add(partiKoduLabel);

            var miktarCaption = new Label { TextColor = Color.Black, FontSize = 11, FontAttributes = FontAttributes.Bold };
            Grid.SetRow(miktarCaption, 2);
            Grid.SetColumn(miktarCaption, 0);
            miktarCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblSayilanMiktar", source: pageSource));
            grid.Children.Add(miktarCaption);

            // The quantity is the only value label drawn in red and bold, so it stands out from
            // the black detail text.
            var miktarLabel = new Label { FontSize = 11, FontAttributes = FontAttributes.Bold, TextColor = Color.Red };
            Grid.SetRow(miktarLabel, 2);
            Grid.SetColumn(miktarLabel, 1);
            var miktarBinding = new MultiBinding
            {
                Converter = (IMultiValueConverter)FindResource("DecimalPlaceStringFormatConverter")
            };
            // The converter receives values in the order they are added: the item's quantity
            // first, then the user's decimal-place count from the page.
            miktarBinding.Bindings.Add(new Binding("SayimMiktar1"));
            miktarBinding.Bindings.Add(new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: pageSource));
            miktarLabel.SetBinding(Label.TextProperty, miktarBinding);
            grid.Children.Add(miktarLabel);

            var lotNoCaption = new Label { TextColor = Color.Black, FontSize = 11 };
            Grid.SetRow(lotNoCaption, 2);
            Grid.SetColumn(lotNoCaption, 2);
            lotNoCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblLotNo", source: pageSource));
            grid.Children.Add(lotNoCaption);

            var lotNoLabel = new Label { TextColor = Color.Black, FontSize = 11 };
            Grid.SetRow(lotNoLabel, 2);
            Grid.SetColumn(lotNoLabel, 3);
            lotNoLabel.SetBinding(Label.TextProperty, new Binding("SayimLotNo"));
            grid.Children.Add(lotNoLabel);

            var separator = new Frame
            {
                BorderColor = Color.Silver,
                HasShadow = true,
                HeightRequest = 1
            };
            // The separator sits alone in the one-unit-high row and spans every column to draw a
            // full-width line under each item.
            Grid.SetRow(separator, 3);
            Grid.SetColumnSpan(separator, 4);
            grid.Children.Add(separator);

            // Every call returns a new cell with its own grid and labels, so no controls are
            // shared between items.
            return new ViewCell { View = grid };
        }

        private object FindResource(string key)
        {
            // A key in the page's own dictionary takes priority over the same key in the
            // application's dictionary; if the page has no dictionary, the lookup goes straight to
            // the application.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
