/*
 * Builds the list cell for one account row in code: a two-column grid with an image button on the
 * left, a details grid on the right and a thin framed separator across the bottom. Per-row values
 * bind to the item's own binding context. Captions, balance visibility flags and the decimal-place
 * count bind to the object that FindReference finds under ListReferenceName. FindReference and
 * FindResource search parentValues in order, and FindResource then falls back to application
 * resources. The amount text comes from a multi-binding that passes the amount and the decimal
 * count to a shared converter.
 */
using dalsanor.architecture.Services;
using dalsanor.mobile.MarkupExtension;
using dalsanor.mobile.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    public partial class RprCariListPage : ContentPage
    {
        private sealed partial class CariHesapSablonu
        {
            /// <summary>
            /// Name looked up among the objects in parentValues to get the source for every
            /// ReferenceBinding.
            /// </summary>
            private const string ListReferenceName = "MyRprCariList";

            internal object LoadDataTemplate()
            {
                var itemGrid = new Grid();
                // Row 0 takes all remaining height and row 1 is one unit high so that it holds
                // only the separator.
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                // A 1:9 star ratio gives the image about a tenth of the width and the details the
                // rest.
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) });

                // ProvideValue is called with a null service provider, so the extension gets no
                // context when it produces the image.
                var imageSource = new ImageSourceExtension { Source = "dalsanor.mobile.Assests.icon.nocam128.png" };
                var barcodeImage = new ImageButton
                {
                    Source = (ImageSource)((IMarkupExtension)imageSource).ProvideValue(null),
                    Aspect = Aspect.AspectFit,
                    BackgroundColor = Color.Transparent,
                    CornerRadius = 10,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                // The image is shown only while the item's IsBarkodImage is true.
                barcodeImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBarkodImage"));
                itemGrid.Children.Add(barcodeImage, 0, 0);

                var detailGrid = new Grid();
                // Six auto-height rows: 0 and 1 are the two titles, 2 is the code, and 3 to 5 are
                // the balances.
                for (int i = 0; i < 6; i++)
                    detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The 3:7 star ratio gives captions 30% of the details width and values 70%.
                detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

                var title2Label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11,
                    LineBreakMode = LineBreakMode.WordWrap,
                    TextColor = Color.Black
                };
                title2Label.SetBinding(Label.TextProperty, new Binding("CariHesapUnvan2"));
                title2Label.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCariUnvan2Visible"));
                // The arguments are left, right, top and bottom with exclusive ends, so 0,2,0,1
                // spans both columns in row 0.
                detailGrid.Children.Add(title2Label, 0, 2, 0, 1);

                var title1Label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11,
                    LineBreakMode = LineBreakMode.WordWrap,
                    TextColor = Color.Black
                };
                title1Label.SetBinding(Label.TextProperty, new Binding("CariHesapUnvan1"));
                detailGrid.Children.Add(title1Label, 0, 2, 1, 2);

                var codeCaptionLabel = new Label { FontSize = 10, TextColor = Color.Black };
                codeCaptionLabel.SetBinding(Label.TextProperty, ReferenceBinding("BindingContext.LangView.LblKodu"));
                // The arguments are column then row, so this is column 0, row 2, beside the code
                // value in column 1.
                detailGrid.Children.Add(codeCaptionLabel, 0, 2);

                var codeLabel = new Label { FontSize = 10, TextColor = Color.Black };
                codeLabel.SetBinding(Label.TextProperty, new Binding("CariHesapKodu"));
                detailGrid.Children.Add(codeLabel, 1, 2);

                // Each balance kind gets its own row, 3, 4 and 5, with its caption, visibility
                // flag and amount path.
                AddBalanceRow(detailGrid, 3, "BindingContext.LangView.LblAnaDoviz", "BindingContext.IsCariAnaBakiye", "CariAnaDovizBakiye");
                AddBalanceRow(detailGrid, 4, "BindingContext.LangView.LblAlternatifDoviz", "BindingContext.IsCariAlternatifBakiye", "CariAlternatifDovizBakiye");
                AddBalanceRow(detailGrid, 5, "BindingContext.LangView.LblOrjinalDoviz", "BindingContext.IsCariOrjinalBakiye", "CariOrjinalDovizBakiye");

                itemGrid.Children.Add(detailGrid, 1, 0);

                var separator = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1
                };
                // 0,2,1,2 spans both outer columns in the one-unit row 1.
                itemGrid.Children.Add(separator, 0, 2, 1, 2);

                // The template returns a ViewCell that wraps the whole grid.
                return new ViewCell { View = itemGrid };
            }

            /// <summary>
            /// The caption goes in column 0 and the amount in column 1. Both bind IsVisible to the
            /// same path, so the row hides as a whole.
            /// </summary>
            private void AddBalanceRow(Grid grid, int row, string captionPath, string visiblePath, string amountPath)
            {
                var captionLabel = new Label
                {
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.Black
                };
                captionLabel.SetBinding(Label.TextProperty, ReferenceBinding(captionPath));
                captionLabel.SetBinding(VisualElement.IsVisibleProperty, ReferenceBinding(visiblePath));
                grid.Children.Add(captionLabel, 0, row);

                var amountLabel = new Label
                {
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.Red
                };
                amountLabel.SetBinding(VisualElement.IsVisibleProperty, ReferenceBinding(visiblePath));
                // If FindResource returns null, the converter is null. A resource of another type
                // would make this cast throw InvalidCastException.
                var amountBinding = new MultiBinding
                {
                    Converter = (IMultiValueConverter)FindResource("DecimalPlaceStringFormatConverter")
                };
                // Order matters: the converter receives the amount first, then the decimal-place
                // count.
                amountBinding.Bindings.Add(new Binding(amountPath));
                amountBinding.Bindings.Add(ReferenceBinding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi"));
                amountLabel.SetBinding(Label.TextProperty, amountBinding);
                grid.Children.Add(amountLabel, 1, row);
            }

            private Binding ReferenceBinding(string path)
            {
                // The source is resolved once, when the binding is created.
                return new Binding(path, source: FindReference(ListReferenceName));
            }

            private object FindReference(string name)
            {
                // The first parent Element that resolves the name wins. Entries that are not
                // Elements are skipped.
                foreach (object parent in parentValues)
                {
                    if (parent is Element element)
                    {
                        object found = element.FindByName<object>(name);
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }

            private object FindResource(string key)
            {
                foreach (object parent in parentValues)
                {
                    // Parent resources are checked before application resources, so a parent's
                    // entry overrides an application entry with the same key.
                    if (parent is VisualElement visualElement
                        && visualElement.Resources != null
                        && visualElement.Resources.TryGetValue(key, out object value))
                        return value;
                }

                if (Application.Current?.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;

                // Returns null when no parent and no application resource holds the key.
                return null;
            }
        }
    }
}
