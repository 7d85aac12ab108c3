/*
 * Builds, in code, the item template for a list of production movements on the combined production
 * page. The template lays each item out as a three-column grid: a bold stock name, four
 * caption-colon-value rows and a thin separator. The captions and the decimal-place setting come
 * from MyKombineUretim, while the values come from the row's own item. Money and quantity values
 * go through a converter found in the page or application resources.
 */
using Newtonsoft.Json;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    public partial class KombineUretimPage : ContentPage
    {
        /// <summary>
        /// Resolved against MyKombineUretim rather than the row item, so every row uses the same
        /// user-level decimal count.
        /// </summary>
        private const string DecimalHaneSayisiPath = "BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi";
        private const double DetayFontSize = 11;

        private DataTemplate CreateUretimHareketiTemplate()
        {
            // The factory lambda runs once per displayed item, so each row gets its own grid and
            // labels.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                // Star widths split the row 2:1:7. On a 300-unit row that gives 60 units to
                // captions, 30 to the colon and 210 to values.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // This fixed one-unit row holds the separator frame at row 5.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

                var stokIsmiLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold
                };
                stokIsmiLabel.SetBinding(Label.TextProperty, "UrtHarStokIsmi");
                Grid.SetRow(stokIsmiLabel, 0);
                Grid.SetColumnSpan(stokIsmiLabel, 3);
                grid.Children.Add(stokIsmiLabel);

                // The stock code is plain text. The quantity, unit price and amount go through the
                // decimal converter.
                AddDetaySatiri(grid, 1, "BindingContext.LangView.LblStokKodu", new Binding("UrtHarStokKodu"));
                AddDetaySatiri(grid, 2, "BindingContext.LangView.LblMiktar", CreateDecimalBinding("UrtHarMiktar"));
                AddDetaySatiri(grid, 3, "BindingContext.LangView.LblBirimFiyat", CreateDecimalBinding("UrtHarBirimFiyat"));
                AddDetaySatiri(grid, 4, "BindingContext.LangView.LblTutar", CreateDecimalBinding("UrtHarTutar"));

                var ayracFrame = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1
                };
                Grid.SetRow(ayracFrame, 5);
                Grid.SetColumnSpan(ayracFrame, 3);
                grid.Children.Add(ayracFrame);

                return grid;
            });
        }

        /// <summary>
        /// Fills one grid row with a caption in column 0, a colon in column 1 and the value in
        /// column 2.
        /// </summary>
        private void AddDetaySatiri(Grid grid, int row, string baslikPath, BindingBase degerBinding)
        {
            var baslikLabel = new Label { TextColor = Color.Black, FontSize = DetayFontSize };
            // The caption path is read from MyKombineUretim, so the language text is shared by all
            // rows.
            baslikLabel.SetBinding(Label.TextProperty, new Binding(baslikPath, source: MyKombineUretim));
            Grid.SetRow(baslikLabel, row);
            Grid.SetColumn(baslikLabel, 0);
            grid.Children.Add(baslikLabel);

            var ayracLabel = new Label { TextColor = Color.Black, FontSize = DetayFontSize, Text = ":" };
            Grid.SetRow(ayracLabel, row);
            Grid.SetColumn(ayracLabel, 1);
            grid.Children.Add(ayracLabel);

            var degerLabel = new Label { TextColor = Color.Black, FontSize = DetayFontSize };
            degerLabel.SetBinding(Label.TextProperty, degerBinding);
            Grid.SetRow(degerLabel, row);
            Grid.SetColumn(degerLabel, 2);
            grid.Children.Add(degerLabel);
        }

        /// <summary>
        /// The converter gets the item value first and the decimal count second, in the order of
        /// the Bindings list.
        /// </summary>
        private MultiBinding CreateDecimalBinding(string path)
        {
            return new MultiBinding
            {
                Converter = (IMultiValueConverter)FindStaticResource("DecimalPlaceStringFormatConverter"),
                Bindings =
                {
                    new Binding(path),
                    new Binding(DecimalHaneSayisiPath, source: MyKombineUretim)
                }
            };
        }

        private object FindStaticResource(string key)
        {
            // The page's own dictionary is checked first. The application dictionary is then
            // indexed directly, so a key missing from both has no further fallback.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
