/*
 * Builds the group header template for the invoice page's grouped list. Each header is a three-row
 * grid: the group name across both columns, then a caption and the group's code side by side, then
 * a thin separator line. The name and code bind to the group item itself. The caption text comes
 * from the page element named MySatisFatura, so the caption label text follows that element's
 * language data rather than the group.
 */
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DependencyService = Xamarin.Forms.DependencyService;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    public partial class FaturaPage : ContentPage
    {
        private DataTemplate CreateGroupHeaderTemplate()
        {
            // The factory lambda runs each time the list needs a new header cell, so every header
            // gets its own grid and labels instead of sharing one set of views.
            return new DataTemplate(() =>
            {
                // The star widths split the row 3:7, so the caption takes 30% of the width and the
                // code takes 70%; the third row is fixed at 1 unit for the separator.
                var grid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = new GridLength(1) }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) }
                    }
                };

                var grupAdiLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                Grid.SetRow(grupAdiLabel, 0);
                // Spanning both columns lets a long group name wrap across the full width.
                Grid.SetColumnSpan(grupAdiLabel, 2);
                grupAdiLabel.SetBinding(Label.TextProperty, new Binding("GrupAdi"));
                grid.Children.Add(grupAdiLabel);

                var grupKoduBaslikLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = 11d
                };
                Grid.SetRow(grupKoduBaslikLabel, 1);
                Grid.SetColumn(grupKoduBaslikLabel, 0);
                // The explicit source makes this path resolve against the named page element, not
                // the cell's group item; the lookup happens each time a header is built.
                grupKoduBaslikLabel.SetBinding(Label.TextProperty,
                    new Binding("BindingContext.LangView.GrupKodu", source: this.FindByName<object>("MySatisFatura")));
                grid.Children.Add(grupKoduBaslikLabel);

                var grupKoduLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = 11d
                };
                Grid.SetRow(grupKoduLabel, 1);
                Grid.SetColumn(grupKoduLabel, 1);
                grupKoduLabel.SetBinding(Label.TextProperty, new Binding("GrupKodu"));
                grid.Children.Add(grupKoduLabel);

                // The frame's 1-unit height matches the 1-unit third row.
                var ayracFrame = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1d
                };
                Grid.SetRow(ayracFrame, 2);
                Grid.SetColumnSpan(ayracFrame, 2);
                grid.Children.Add(ayracFrame);

                return new ViewCell { View = grid };
            });
        }
    }
}
