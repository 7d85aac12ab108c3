/*
 * Builds the item template for a list of groups, giving each row a ViewCell with a three-row grid.
 * The group name goes across the full width, then a caption and the group code sit side by side,
 * then a thin separator line. The name and code labels bind to each item's GrupAdi and GrupKodu.
 * The caption binds through the page element named MyAlisIrsaliye, so its text follows that
 * element's binding context rather than the row's item.
 */
using dalsanor.architecture.Models;
using dalsanor.mobile.Services;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
        public partial class MalKabulPage : ContentPage
        {
            private DataTemplate CreateGrupItemTemplate()
            {
                // The factory lambda runs each time a cell is created, so every cell gets its own
                // grid and labels.
                return new DataTemplate(() =>
                {
                    var grid = new Grid();
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    // A fixed height of one unit keeps this row no taller than the separator frame
                    // placed in it.
                    grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                    // The 3:7 star ratio gives the caption column 30% of the width and the code
                    // column 70%.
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
                    grupAdiLabel.SetBinding(Label.TextProperty, "GrupAdi");
                    grid.Children.Add(grupAdiLabel);

                    var grupKoduBaslikLabel = new Label
                    {
                        TextColor = Color.Black,
                        FontSize = 11
                    };
                    Grid.SetRow(grupKoduBaslikLabel, 1);
                    Grid.SetColumn(grupKoduBaslikLabel, 0);
                    // The caption binds with an explicit source, so the path starts at that
                    // element, not at the row's data item.
                    grupKoduBaslikLabel.SetBinding(Label.TextProperty,
                        new Binding("BindingContext.LangView.GrupKodu", source: this.FindByName<Element>("MyAlisIrsaliye")));
                    grid.Children.Add(grupKoduBaslikLabel);

                    var grupKoduLabel = new Label
                    {
                        TextColor = Color.Black,
                        FontSize = 11
                    };
                    Grid.SetRow(grupKoduLabel, 1);
                    Grid.SetColumn(grupKoduLabel, 1);
                    grupKoduLabel.SetBinding(Label.TextProperty, "GrupKodu");
                    grid.Children.Add(grupKoduLabel);

                    var ayiracFrame = new Frame
                    {
                        BorderColor = Color.Silver,
                        HasShadow = true,
                        HeightRequest = 1
                    };
                    Grid.SetRow(ayiracFrame, 2);
                    Grid.SetColumnSpan(ayiracFrame, 2);
                    grid.Children.Add(ayiracFrame);

                    // Wrapping the grid in a ViewCell makes the template usable where the list
                    // expects cells.
                    return new ViewCell { View = grid };
                });
            }
        }


}
