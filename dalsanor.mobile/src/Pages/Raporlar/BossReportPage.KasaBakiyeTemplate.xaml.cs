/*
 * Builds, in code, the list cell template for the Kasa balances in the boss report.
 * CreateKasaTemplate lays out a card for each item. The card has a red header showing the item's
 * KasaDovizCinsi, then two rows pairing a caption label with an amount label. Captions and the
 * decimal-place setting come from the element named "BossReport". Amounts come from the list item
 * and pass through a multi-value converter, which FindMultiValueConverter looks up first in the
 * page's resources and then in the application's.
 */
using Refit;
using System;
using System.Xml.Serialization;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;
using Newtonsoft.Json;
using Syncfusion.Pdf;
using Forms = Xamarin.Forms;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Exporting;

namespace dalsanor.mobile.Pages.Raporlar
{
    public partial class BossReportPage : ContentPage
    {
        private Forms.DataTemplate CreateKasaTemplate()
        {
            // The factory lambda runs once for each cell the list creates, so every cell gets its
            // own grid and labels. Bindings without an explicit source resolve against that cell's
            // list item.
            return new Forms.DataTemplate(() =>
            {
                var grid = new Forms.Grid();
                grid.RowDefinitions.Add(new Forms.RowDefinition { Height = Forms.GridLength.Auto });
                grid.RowDefinitions.Add(new Forms.RowDefinition { Height = Forms.GridLength.Auto });
                grid.RowDefinitions.Add(new Forms.RowDefinition { Height = Forms.GridLength.Auto });
                // With Star weights of 4 and 6, the caption column gets 40% of the width and the
                // amount column 60%.
                grid.ColumnDefinitions.Add(new Forms.ColumnDefinition { Width = new Forms.GridLength(4, Forms.GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new Forms.ColumnDefinition { Width = new Forms.GridLength(6, Forms.GridUnitType.Star) });

                var currencyLabel = new Forms.Label
                {
                    FontAttributes = Forms.FontAttributes.Bold,
                    FontSize = Forms.Device.GetNamedSize(Forms.NamedSize.Medium, typeof(Forms.Label)),
                    VerticalTextAlignment = Forms.TextAlignment.Center,
                    HorizontalTextAlignment = Forms.TextAlignment.Center,
                    TextColor = Forms.Color.Wheat
                };
                currencyLabel.SetBinding(Forms.Label.TextProperty, "KasaDovizCinsi");

                var headerFrame = new Forms.Frame
                {
                    BackgroundColor = Forms.Color.FromRgb(213, 0, 0),
                    BorderColor = Forms.Color.LightGray,
                    HasShadow = true,
                    CornerRadius = 10,
                    Padding = new Forms.Thickness(0, 5, 0, 5),
                    Margin = new Forms.Thickness(-20, -20, -20, 0),
                    Content = currencyLabel
                };
                Forms.Grid.SetRow(headerFrame, 0);
                // The header fills row 0 across both columns, and rows 1 and 2 hold the debit and
                // credit balance rows below it.
                Forms.Grid.SetColumnSpan(headerFrame, 2);
                grid.Children.Add(headerFrame);

                grid.Children.Add(CreateKasaCaptionLabel("BindingContext.LangView.KasaBorcBakiye", 1));
                grid.Children.Add(CreateKasaAmountLabel("KasaBorcBakiye", 1));
                grid.Children.Add(CreateKasaCaptionLabel("BindingContext.LangView.KasaAlacakBakiye", 2));
                grid.Children.Add(CreateKasaAmountLabel("KasaAlacakBakiye", 2));

                var cardFrame = new Forms.Frame
                {
                    BackgroundColor = Forms.Color.LightGray,
                    BorderColor = Forms.Color.WhiteSmoke,
                    HasShadow = true,
                    CornerRadius = 10,
                    Content = grid
                };

                var stack = new Forms.StackLayout();
                stack.Children.Add(cardFrame);
                // The one-unit-high white BoxView after each card acts as a thin separator between
                // consecutive cells.
                stack.Children.Add(new Forms.BoxView { HeightRequest = 1, BackgroundColor = Forms.Color.White });

                return new Forms.ViewCell { View = stack };
            });
        }

        private Forms.Label CreateKasaCaptionLabel(string captionPath, int row)
        {
            var label = new Forms.Label
            {
                FontSize = Forms.Device.GetNamedSize(Forms.NamedSize.Medium, typeof(Forms.Label)),
                VerticalTextAlignment = Forms.TextAlignment.Center,
                HorizontalTextAlignment = Forms.TextAlignment.Start,
                FontAttributes = Forms.FontAttributes.Bold,
                TextColor = Forms.Color.Black
            };
            // The binding source is the element named "BossReport", so a path beginning with
            // BindingContext reads that element's context rather than the list item.
            label.SetBinding(Forms.Label.TextProperty, new Forms.Binding(captionPath, source: this.FindByName<object>("BossReport")));
            Forms.Grid.SetRow(label, row);
            Forms.Grid.SetColumn(label, 0);
            return label;
        }

        private Forms.Label CreateKasaAmountLabel(string amountPath, int row)
        {
            var label = new Forms.Label
            {
                VerticalTextAlignment = Forms.TextAlignment.Center,
                HorizontalTextAlignment = Forms.TextAlignment.End,
                FontAttributes = Forms.FontAttributes.Bold,
                FontSize = Forms.Device.GetNamedSize(Forms.NamedSize.Medium, typeof(Forms.Label)),
                TextColor = Forms.Color.Red
            };
            // The converter may be null when the key is not found. Its values arrive in the order
            // the bindings are added: first the item amount, then the decimal count.
            var multiBinding = new Forms.MultiBinding
            {
                Converter = FindMultiValueConverter("DecimalPlaceStringFormatConverter")
            };
            multiBinding.Bindings.Add(new Forms.Binding(amountPath));
            multiBinding.Bindings.Add(new Forms.Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: this.FindByName<object>("BossReport")));
            label.SetBinding(Forms.Label.TextProperty, multiBinding);
            Forms.Grid.SetRow(label, row);
            Forms.Grid.SetColumn(label, 1);
            return label;
        }

        private Forms.IMultiValueConverter FindMultiValueConverter(string key)
        {
            object value;
            // Page resources are checked first, so a page entry overrides an application entry
            // with the same key. A page entry that is not an IMultiValueConverter yields null, and
            // the application resources are then never consulted.
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value as Forms.IMultiValueConverter;
            if (Forms.Application.Current?.Resources != null && Forms.Application.Current.Resources.TryGetValue(key, out value))
                return value as Forms.IMultiValueConverter;
            // The method returns null when neither dictionary contains the key, which leaves the
            // amount binding without a converter.
            return null;
        }
    }
}
