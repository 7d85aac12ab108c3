/*
 * Builds the list template for group headers on the purchase invoice page: each cell is a grid
 * with the bold group name across the full width, a localized caption beside the group code, and a
 * thin separator underneath. The name and code come from the group item, while the caption is
 * taken from the page-level language texts.
 */
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak 
{ 
    #region AlisFaturaPage
    public partial class AlisFaturaPage : ContentPage 
    { 
        private DataTemplate GrupSablonuOlustur()
        {
            // The factory lambda runs once for each cell the list creates, so every group header
            // gets its own grid and labels instead of sharing view instances.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // This fixed one-unit row holds only the separator frame, keeping it thin
                // regardless of content.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                // Columns share width 3:7, so on a 100-unit-wide cell the caption gets 30 and the
                // code 70.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

                var grupAdi = new Label
                {
                    TextColor = Color.Black,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                Grid.SetRow(grupAdi, 0);
                Grid.SetColumnSpan(grupAdi, 2);
                // The path is resolved against the cell's BindingContext, meaning the group item
                // must expose GrupAdi.
                grupAdi.SetBinding(Label.TextProperty, "GrupAdi");
                grid.Children.Add(grupAdi);

                var grupKoduBaslik = new Label
                {
                    TextColor = Color.Black,
                    FontSize = 11d
                };
                Grid.SetRow(grupKoduBaslik, 1);
                Grid.SetColumn(grupKoduBaslik, 0);
                // The source is the element named MyAlisFatura rather than the group item, so the
                // caption reads from that element's LangView.
                grupKoduBaslik.SetBinding(Label.TextProperty,
                    new Binding("BindingContext.LangView.GrupKodu", source: this.FindByName("MyAlisFatura")));
                grid.Children.Add(grupKoduBaslik);

                var grupKodu = new Label
                {
                    TextColor = Color.Black,
                    FontSize = 11d
                };
                Grid.SetRow(grupKodu, 1);
                Grid.SetColumn(grupKodu, 1);
                grupKodu.SetBinding(Label.TextProperty, "GrupKodu");
                grid.Children.Add(grupKodu);

                // A one-unit-high frame with a silver outline draws the line between groups.
                var ayirici = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1d
                };
                Grid.SetRow(ayirici, 2);
                Grid.SetColumnSpan(ayirici, 2);
                grid.Children.Add(ayirici);

                return new ViewCell { View = grid };
            });
        }
    } 
    #endregion AlisFaturaPage 
}
