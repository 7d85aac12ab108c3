/*
 * Builds the row template for a group list on the stock count page. Each cell is a grid showing
 * the group name across the full width, a caption beside the group code below it, and a thin
 * separator at the bottom. Item fields bind to each row's own context, while the caption binds to
 * the page's context.
 */
using Xamarin.Forms;
namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    public partial class DepoSayimPage : ContentPage
    {
        private DataTemplate GrupTemplate()
        {
            // The factory runs once for each cell created, so every row gets its own grid and
            // labels.
            return new DataTemplate(() =>
            {
                Grid grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition() { Height = 1 });

                var captionColumn = new ColumnDefinition
                {
                    Width = new GridLength(3, GridUnitType.Star)
                };

                // Against the 3-star caption column this takes 7 of 10 parts, e.g. 70 of 100 units
                // of width.
                var valueColumn = new ColumnDefinition
                {
                    Width = new GridLength(7, GridUnitType.Star)
                };
                grid.ColumnDefinitions.Add(captionColumn);
                grid.ColumnDefinitions.Add(valueColumn);

                var grupAdiLabel = new Label
                {
                    TextColor = Color.Black,
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                grupAdiLabel.SetBinding(Label.TextProperty, "GrupAdi");
                grupAdiLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                // Left, right, top and bottom are exclusive ends, so 0,2,0,1 spans both columns of
                // row 0.
                grid.Children.Add(grupAdiLabel, 0, 2, 0, 1);

                var grupKoduBaslikLabel = new Label
                {
                    TextColor = Color.Black
                };
                // Binds to the element named MyDepoSayim rather than the row, so the caption
                // follows the page's language view instead of the group item.
                grupKoduBaslikLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblGrupKodu", source: this.FindByName<Element>("MyDepoSayim")));
                grupKoduBaslikLabel.FontSize = 11;
                grid.Children.Add(grupKoduBaslikLabel, 0, 1);

                var grupKoduLabel = new Label
                {
                    TextColor = Color.Black,
                };
                grupKoduLabel.SetBinding(Label.TextProperty, "GrupKodu");
                grupKoduLabel.FontSize = 11;
                grid.Children.Add(grupKoduLabel, 1, 1);

                var separator = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1,
                };

                // Spans both columns in the third row, which is 1 unit high, to draw a line under
                // each cell.
                grid.Children.Add(separator, 0, 2, 2, 3);
                return new ViewCell { View = grid };
            });
        }
    }
}
