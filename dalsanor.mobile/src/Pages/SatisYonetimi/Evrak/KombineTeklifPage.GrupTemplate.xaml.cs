/*
 * Builds the item template for a list of groups. Each cell shows the item's GrupAdi on top, then a
 * caption with the item's GrupKodu beside it, then a thin separator line. Item values bind through
 * the cell's own context, while the caption text comes from the page.
 */
using Xamarin.Forms;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak {
    public partial class KombineTeklifPage : ContentPage {
        private DataTemplate CreateGrupTemplate() {
            // The lambda runs for each cell the list creates, so every cell gets its own grid and
            // labels.
            return new DataTemplate(() => {
                var grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                // Star widths split the row 3:7, giving the caption column 30% and the value
                // column 70% of the width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

                var grupAdiLabel = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap,
                    TextColor = Color.Black,
                };
                grupAdiLabel.SetBinding(Label.TextProperty, "GrupAdi");
                Grid.SetRow(grupAdiLabel, 0);
                Grid.SetColumnSpan(grupAdiLabel, 2);
                grid.Children.Add(grupAdiLabel);

                var grupKoduBaslikLabel = new Label {
                    FontSize = 11,
                    TextColor = Color.Black,
                };
                // The source is the element named MyTeklif, looked up each time a cell is built,
                // so the caption follows that element's BindingContext rather than the list item.
                grupKoduBaslikLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.GrupKodu", source: this.FindByName<Element>("MyTeklif")));
                Grid.SetRow(grupKoduBaslikLabel, 1);
                Grid.SetColumn(grupKoduBaslikLabel, 0);
                grid.Children.Add(grupKoduBaslikLabel);

                var grupKoduLabel = new Label {
                    FontSize = 11,
                    TextColor = Color.Black,
                };
                grupKoduLabel.SetBinding(Label.TextProperty, "GrupKodu");
                Grid.SetRow(grupKoduLabel, 1);
                Grid.SetColumn(grupKoduLabel, 1);
                grid.Children.Add(grupKoduLabel);

                // Row 2 is fixed at one unit high, so this frame draws as a thin line under each
                // group.
                var ayiracFrame = new Frame {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1,
                };
                Grid.SetRow(ayiracFrame, 2);
                Grid.SetColumnSpan(ayiracFrame, 2);
                grid.Children.Add(ayiracFrame);

                return new ViewCell { View = grid };
            });
        }
    }
}
