/*
 * Builds, in code, the cell template for one group row of a list: a bold group name across the
 * full width, a caption and the group code side by side, then a thin silver separator. Item values
 * bind to the row's own binding context, while the caption text comes from MySiparis's binding
 * context.
 */
using System;
using System.Windows;
using System.Net.Http;

using dalsanor.language;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using dalsanor.architecture.Base;
using dalsanor.architecture.Services;
using dalsanor.mobile.Pages.SatinalmaYonetimi;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
    public partial class VerilenSiparisPage : ContentPage
    {
        private DataTemplate GrupItemTemplate()
        {
            // The factory lambda runs each time a cell is created, so each row gets its own Grid
            // and labels and no view is shared between rows.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The third row is fixed at one unit tall and holds only the separator frame.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                // Star widths split the row 3:7; for example, 300 units of width give the caption
                // column 90 and the code column 210.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

                var grupAdiLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.WordWrap,
                    TextColor = Color.Black
                };
                grupAdiLabel.SetBinding(Label.TextProperty, new Binding("GrupAdi"));
                Grid.SetRow(grupAdiLabel, 0);
                Grid.SetColumnSpan(grupAdiLabel, 2);
                grid.Children.Add(grupAdiLabel);

                var grupKoduBaslikLabel = new Label
                {
                    FontSize = 11,
                    TextColor = Color.Black
                };
                // With MySiparis as the source, this binding reads
                // BindingContext.LangView.GrupKodu from that element instead of from the row item,
                // so the caption follows that context.
                grupKoduBaslikLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.GrupKodu", source: MySiparis));
                Grid.SetRow(grupKoduBaslikLabel, 1);
                Grid.SetColumn(grupKoduBaslikLabel, 0);
                grid.Children.Add(grupKoduBaslikLabel);

                var grupKoduLabel = new Label
                {
                    FontSize = 11,
                    TextColor = Color.Black
                };
                grupKoduLabel.SetBinding(Label.TextProperty, new Binding("GrupKodu"));
                Grid.SetRow(grupKoduLabel, 1);
                Grid.SetColumn(grupKoduLabel, 1);
                grid.Children.Add(grupKoduLabel);

                // HeightRequest of 1 together with the one-unit row keeps the frame drawn as a
                // line rather than a box.
                var ayiracFrame = new Frame
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1
                };
                Grid.SetRow(ayiracFrame, 2);
                Grid.SetColumnSpan(ayiracFrame, 2);
                grid.Children.Add(ayiracFrame);

                // The grid is wrapped in a ViewCell because list item templates must produce a
                // Cell.
                return new ViewCell { View = grid };
            });
        }

    }
}
