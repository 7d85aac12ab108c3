/*
 * Builds one row of a transaction-detail list as a Grid. The row shows a kind label passed through
 * a converter, a counterparty name, and an amount formatted by a multi-converter, with a one-unit
 * separator underneath. FindResource supplies the converters by key, and FindReference resolves
 * the named element that holds the decimal-place setting. Both helpers search parentValues, so
 * what it yields decides which resources and references the row sees.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace dalsanor.mobile.Pages.FinansYonetimi.Evrak
{
    public partial class TahsilatTediyePage : global::Xamarin.Forms.ContentPage {

        private sealed partial class CariHarDetaySablonu {
            internal object LoadDataTemplate() {
                var grid = new Grid();
                // Each row gets its own name scope, so names registered inside one row cannot
                // collide with names in other rows.
                NameScope.SetNameScope(grid, new NameScope());

                // Star weights of 3, 4 and 3 split the width 30/40/30 percent, so a 300-unit row
                // gives columns of 90, 120 and 90.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                // The second row is fixed at one unit high and holds only the separator, so the
                // content row takes all remaining height.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

                var cinsiLabel = new Label {
                    TextColor = Color.Black,
                    FontSize = 11,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                Grid.SetRow(cinsiLabel, 0);
                Grid.SetColumn(cinsiLabel, 0);
                // The converter is looked up by key when the template loads. If it is not found,
                // the binding has a null converter and the raw value is shown.
                cinsiLabel.SetBinding(Label.TextProperty, new Binding("CariHarDetayCinsi", converter: (IValueConverter)FindResource("TahsilatTediyeCinsiConverter")));
                grid.Children.Add(cinsiLabel);

                var cariIsmiLabel = new Label {
                    TextColor = Color.Black,
                    FontSize = 11,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start
                };
                Grid.SetRow(cariIsmiLabel, 0);
                Grid.SetColumn(cariIsmiLabel, 1);
                cariIsmiLabel.SetBinding(Label.TextProperty, new Binding("CariHarDetayKarsiCariIsmi"));
                grid.Children.Add(cariIsmiLabel);

                var meblagLabel = new Label {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.Red
                };
                Grid.SetRow(meblagLabel, 0);
                Grid.SetColumn(meblagLabel, 2);
                var meblagBinding = new MultiBinding {
                    Converter = (IMultiValueConverter)FindResource("DecimalPlaceStringFormatConverter")
                };
                meblagBinding.Bindings.Add(new Binding("CariHarDetayMeblag"));
                // The digit count is read through the binding context of the element named
                // MyTahsilatTediye. The multi-converter receives the amount first and the digit
                // count second.
                meblagBinding.Bindings.Add(new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: FindReference("MyTahsilatTediye")));
                meblagLabel.SetBinding(Label.TextProperty, meblagBinding);
                grid.Children.Add(meblagLabel);

                var separator = new Frame {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1
                };
                Grid.SetRow(separator, 1);
                // Spanning all three columns makes the separator run the full row width.
                Grid.SetColumnSpan(separator, 3);
                grid.Children.Add(separator);

                return grid;
            }

            /// <summary>
            /// Returns the first match from any VisualElement in parentValues, in enumeration
            /// order. It then falls back to application resources, and returns null when the key is
            /// found nowhere or Application.Current is null.
            /// </summary>
            private object FindResource(string key) {
                foreach (var value in parentValues) {
                    var element = value as VisualElement;
                    object resource;
                    if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out resource))
                        return resource;
                }
                object appResource;
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out appResource))
                    return appResource;
                return null;
            }

            /// <summary>
            /// Returns the first non-null match from the name scopes of bindable entries in
            /// parentValues. Other entries are skipped, and null means no scope knows the name.
            /// </summary>
            private object FindReference(string name) {
                foreach (var value in parentValues) {
                    var bindable = value as BindableObject;
                    var scope = bindable == null ? null : NameScope.GetNameScope(bindable);
                    var found = scope?.FindByName(name);
                    if (found != null)
                        return found;
                }
                return null;
            }
        }
    }
}
