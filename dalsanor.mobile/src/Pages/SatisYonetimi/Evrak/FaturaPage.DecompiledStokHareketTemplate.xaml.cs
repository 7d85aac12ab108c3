/*
 * Builds in code the visual tree for one stock-movement row of an invoice list: a three-column
 * grid with six auto-height rows and a one-unit separator row. LoadDataTemplate creates the
 * controls. Value labels bind to the row's own binding context. Caption labels bind to language
 * texts reached through the page element found by name. Decimal values go through a multi-binding
 * that also reads a decimal-places setting from that page. KaynakBul and ReferansBul scan
 * parentValues in order for a resource or a named element, and return null when nothing matches.
 */
using DevExpress.XamarinForms.Navigation;
using dalsanor.mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    public partial class FaturaPage : ContentPage
    {
        private sealed partial class StokHareketSablonu
        {
            /// <summary>
            /// Each call returns a new grid with its own controls. Row 0 holds the line type, row 1
            /// the stock name, rows 2 to 5 a caption, a colon and a value, and row 6 the separator.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid();
                // Gives the template root a name scope of its own, separate from the scopes that
                // ReferansBul searches in parentValues.
                NameScope.SetNameScope(grid, new NameScope());

                // Star widths of 2, 1 and 7 give the caption column 20%, the colon column 10% and
                // the value column 70% of the row width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });
                for (int i = 0; i < 6; i++)
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // This fixed one-unit row gets index 6 after the six auto rows (0 to 5), and only
                // the separator frame sits in it.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

                // Looked up once per call and shared as the source of every caption binding and
                // every decimal-places binding in this row.
                object sayfa = ReferansBul("MySatisFatura");

                var satirTipi = new Label
                {
                    TextColor = Color.DarkRed,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold
                };
                Grid.SetRow(satirTipi, 0);
                Grid.SetColumnSpan(satirTipi, 3);
                // The converter is found by key through KaynakBul. If nothing matches, the cast of
                // null yields no converter, and the raw SthSatirTipi value is shown. A resource of
                // another type would make the cast throw.
                satirTipi.SetBinding(Label.TextProperty, new Binding("SthSatirTipi", converter: (IValueConverter)KaynakBul("StokHareketSatirTipiConverter")));
                grid.Children.Add(satirTipi);

                var stokIsmi = new Label
                {
                    TextColor = Color.Black,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold
                };
                Grid.SetRow(stokIsmi, 1);
                Grid.SetColumnSpan(stokIsmi, 3);
                stokIsmi.SetBinding(Label.TextProperty, new Binding("SthStokIsmi"));
                grid.Children.Add(stokIsmi);

                // Rows 2 to 5 follow one pattern: a caption in column 0 bound to the page's
                // BindingContext.LangView, a colon in column 1, and the value in column 2.
                var stokKoduBaslik = Etiket(2, 0);
                stokKoduBaslik.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.StokKodu", source: sayfa));
                grid.Children.Add(stokKoduBaslik);
                grid.Children.Add(IkiNokta(2, 1));
                var stokKodu = Etiket(2, 2);
                stokKodu.SetBinding(Label.TextProperty, new Binding("SthStokKodu"));
                grid.Children.Add(stokKodu);

                var miktarBaslik = Etiket(3, 0);
                miktarBaslik.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.Miktar", source: sayfa));
                grid.Children.Add(miktarBaslik);
                grid.Children.Add(IkiNokta(3, 1));

                // This inner grid puts quantity and unit name in two auto-width columns, so the
                // unit follows right after the number instead of being stretched apart.
                var miktarGrid = new Grid();
                Grid.SetRow(miktarGrid, 3);
                Grid.SetColumn(miktarGrid, 2);
                miktarGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                miktarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                miktarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                var miktar = Etiket(0, 0);
                miktar.SetBinding(Label.TextProperty, OndalikBaglama("SthMiktar", sayfa));
                miktarGrid.Children.Add(miktar);
                var birim = Etiket(0, 1);
                birim.SetBinding(Label.TextProperty, new Binding("SthBirimAd"));
                miktarGrid.Children.Add(birim);
                grid.Children.Add(miktarGrid);

                var partiKoduBaslik = Etiket(4, 0);
                partiKoduBaslik.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.PartiKodu", source: sayfa));
                grid.Children.Add(partiKoduBaslik);
                grid.Children.Add(IkiNokta(4, 1));

                // The value cell of row 4 is split into party code, lot caption, colon and lot
                // number, so two fields share one line.
                var partiGrid = DortKolonluGrid(4);
                var partiKodu = Etiket(0, 0);
                partiKodu.SetBinding(Label.TextProperty, new Binding("SthPartiKodu"));
                partiGrid.Children.Add(partiKodu);
                var lotNoBaslik = Etiket(0, 1);
                lotNoBaslik.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LotNo", source: sayfa));
                partiGrid.Children.Add(lotNoBaslik);
                partiGrid.Children.Add(IkiNokta(0, 2));
                var lotNo = Etiket(0, 3);
                lotNo.SetBinding(Label.TextProperty, new Binding("SthLotNo"));
                partiGrid.Children.Add(lotNo);
                grid.Children.Add(partiGrid);

                var birimFiyatBaslik = Etiket(5, 0);
                birimFiyatBaslik.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.BirimFiyat", source: sayfa));
                grid.Children.Add(birimFiyatBaslik);
                grid.Children.Add(IkiNokta(5, 1));

                // Same four-column split as row 4, used here for unit price and amount. Both
                // numbers get their decimals from OndalikBaglama.
                var fiyatGrid = DortKolonluGrid(5);
                var birimFiyat = Etiket(0, 0);
                birimFiyat.SetBinding(Label.TextProperty, OndalikBaglama("SthBirimFiyat", sayfa));
                fiyatGrid.Children.Add(birimFiyat);
                var tutarBaslik = Etiket(0, 1);
                tutarBaslik.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.Tutar", source: sayfa));
                fiyatGrid.Children.Add(tutarBaslik);
                fiyatGrid.Children.Add(IkiNokta(0, 2));
                var tutar = Etiket(0, 3);
                tutar.SetBinding(Label.TextProperty, OndalikBaglama("SthTutar", sayfa));
                fiyatGrid.Children.Add(tutar);
                grid.Children.Add(fiyatGrid);

                var ayirici = new Frame
                {
                    BorderColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1
                };
                // Placed in the one-unit row and spanned across all three columns, so it draws a
                // thin line under each entry.
                Grid.SetRow(ayirici, 6);
                Grid.SetColumnSpan(ayirici, 3);
                grid.Children.Add(ayirici);

                return grid;
            }

            /// <summary>
            /// Creates a black label with a fixed font size of 11 in the given cell. Captions,
            /// colons and values all use it, in both the outer and inner grids. Row and column are
            /// only applied when the label's parent is a Grid.
            /// </summary>
            private static Label Etiket(int row, int column)
            {
                var label = new Label { TextColor = Color.Black, FontSize = 11 };
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private static Label IkiNokta(int row, int column)
            {
                var label = Etiket(row, column);
                label.Text = ":";
                return label;
            }

            /// <summary>
            /// Builds the inner grid for the value column of the given outer row. Star widths of 4,
            /// 2, 1 and 3 split the value column into 40%, 20%, 10% and 30%, matching the first
            /// value, second caption, colon and second value.
            /// </summary>
            private static Grid DortKolonluGrid(int row)
            {
                var grid = new Grid();
                Grid.SetRow(grid, row);
                Grid.SetColumn(grid, 2);
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                return grid;
            }

            /// <summary>
            /// The converter receives two values in binding order: first the row's value at path,
            /// then the decimal-places count from the page's user parameters. Swapping the two Add
            /// calls would swap what the converter gets.
            /// </summary>
            private MultiBinding OndalikBaglama(string path, object sayfa)
            {
                var multiBinding = new MultiBinding
                {
                    Converter = (IMultiValueConverter)KaynakBul("DecimalPlaceStringFormatConverter")
                };
                multiBinding.Bindings.Add(new Binding(path));
                multiBinding.Bindings.Add(new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: sayfa));
                return multiBinding;
            }

            /// <summary>
            /// Earlier entries in parentValues win over later ones with the same key. An entry
            /// counts only if it is a VisualElement with non-null Resources. Application resources
            /// are checked last, and the method returns null when Application.Current is missing or
            /// has no match.
            /// </summary>
            private object KaynakBul(string key)
            {
                foreach (var value in parentValues)
                {
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                        return resource;
                }
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var appResource))
                    return appResource;
                return null;
            }

            /// <summary>
            /// Takes the first non-null FindByName result among the BindableObject entries of
            /// parentValues. Entries without a name scope are skipped through the null-conditional
            /// call. There is no application fallback, so an unmatched name returns null.
            /// </summary>
            private object ReferansBul(string name)
            {
                foreach (var value in parentValues)
                {
                    if (value is BindableObject bindable)
                    {
                        var scope = NameScope.GetNameScope(bindable);
                        var found = scope?.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }
        }

    };
}
