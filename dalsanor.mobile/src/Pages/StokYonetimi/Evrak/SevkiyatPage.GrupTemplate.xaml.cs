/*
 * Builds the row template for a grouped list on this page. Each row is a ViewCell holding a
 * two-column grid: the group name spans the top row, and a caption with the group code sits
 * beneath it. A thin silver frame acts as the separator. The name and code bind by path to each
 * row item's GrupAdi and GrupKodu, while the caption takes its text from the MySatisIrsaliye
 * element's binding context.
 */
using dalsanor.architecture.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    public partial class SevkiyatPage : ContentPage
    {
        protected DataTemplate CreateGrupItemTemplate()
        {
            // The factory runs for each cell the list creates, so every row gets its own grid and
            // labels rather than sharing view instances.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The first two rows size to their content; the third is fixed at one unit to hold
                // the separator frame.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                // Star widths of 3 and 7 split the row 30% to the caption and 70% to the code
                // value.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

                var grupAdiLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                Grid.SetRow(grupAdiLabel, 0);
                Grid.SetColumnSpan(grupAdiLabel, 2);
                grupAdiLabel.SetBinding(Label.TextProperty, new Binding("GrupAdi"));
                grid.Children.Add(grupAdiLabel);

                var grupKoduBaslikLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = 11
                };
                Grid.SetRow(grupKoduBaslikLabel, 1);
                Grid.SetColumn(grupKoduBaslikLabel, 0);
                // The source is the MySatisIrsaliye element rather than the row item, so the path
                // walks through that element's BindingContext to reach LangView.GrupKodu.
                grupKoduBaslikLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.GrupKodu", source: MySatisIrsaliye));
                grid.Children.Add(grupKoduBaslikLabel);

                var grupKoduLabel = new Label
                {
                    TextColor = Color.Black,
                    FontSize = 11
                };
                Grid.SetRow(grupKoduLabel, 1);
                Grid.SetColumn(grupKoduLabel, 1);
                grupKoduLabel.SetBinding(Label.TextProperty, new Binding("GrupKodu"));
                grid.Children.Add(grupKoduLabel);

                var ayiracFrame = new Frame
                {
                    HasShadow = true,
                    HeightRequest = 1
                };
                // Together with HeightRequest 1 and a column span of 2, this outline colour makes
                // the frame draw as a thin line across the full row.
                ayiracFrame.SetValue(Frame.OutlineColorProperty, Color.Silver);
                Grid.SetRow(ayiracFrame, 2);
                Grid.SetColumnSpan(ayiracFrame, 2);
                grid.Children.Add(ayiracFrame);

                return new ViewCell { View = grid };
            });
        }
    }
}
