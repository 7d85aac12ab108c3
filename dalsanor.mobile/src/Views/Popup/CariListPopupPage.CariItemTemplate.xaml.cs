using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    public partial class CariListPopupPage : PopupPage
    {
		public CariListPopupPage()
		{
            InitializeComponent();

            // The template builds one cell per account; each row's BindingContext is the account
            // item, while captions, on/off flags and the decimal setting come from the page model.
            DataTemplate loadDataTemplate = new DataTemplate(() =>
            {

                Grid grid = new Grid();
                // Row 0 holds the content and takes the remaining height. Row 1 is a fixed 1-unit
                // strip for the separator frame added at the end.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });
                // Star widths 1:9 give the icon 10% of the row width and the details 90%.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) });



                // The image extension is called from code rather than XAML, so it gets no service
                // provider.
                ImageButton barkodImageButton = new ImageButton
                {
                    Source = (ImageSource)((IMarkupExtension)new dalsanor.mobile.MarkupExtension.ImageSourceExtension { Source = "dalsanor.mobile.Assests.icon.nocam128.png" }).ProvideValue(null),
                    Aspect = Aspect.AspectFit,
                    BackgroundColor = Color.Transparent,
                    CornerRadius = 10,
                };
                // The icon is hidden per account through the item's IsBarkodImage flag, and the
                // details column keeps its 90% width either way.
                barkodImageButton.SetBinding(ImageButton.IsVisibleProperty, "IsBarkodImage");
                barkodImageButton.HorizontalOptions = LayoutOptions.CenterAndExpand;
                grid.Children.Add(barkodImageButton, 0, 0);


                Grid detailGrid = new Grid();
                // There are six auto-height rows, in order: second title, first title, code, then
                // the main, alternative and original currency balances.
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // A 3:7 split puts captions in the left 30% and values in the right 70%.
                detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });


                var l1 = new Label { TextColor = Color.Black };
                l1.SetBinding(Label.TextProperty, "CariHesapUnvan2");
                l1.FontAttributes = FontAttributes.Bold;
                l1.FontSize = 11;
                l1.LineBreakMode = LineBreakMode.WordWrap;
                // Only the second title has its own visibility flag. The first title in row 1 is
                // always shown.
                l1.SetBinding(IsVisibleProperty, "IsCariUnvan2Visible");


                // The (left, right, top, bottom) overload spans columns 0 to 2, so the title uses
                // the full width of row 0.
                detailGrid.Children.Add(l1, 0, 2, 0, 1);

                var l2 = new Label { TextColor = Color.Black };
                l2.SetBinding(Label.TextProperty, "CariHesapUnvan1");
                l2.FontAttributes = FontAttributes.Bold;
                l2.FontSize = 11;
                l2.LineBreakMode = LineBreakMode.WordWrap;

                detailGrid.Children.Add(l2, 0, 2, 1, 2);


                var c1 = new Label { TextColor = Color.Black };


                // Page-level values are read through MyCariList's BindingContext, because a plain
                // path here would resolve against the account item, which has no LangView.
                var firstBinding = new Binding
                {
                    Path = "BindingContext.LangView.CariKodu",
                    Source = MyCariList,

                };
                c1.SetBinding(Label.TextProperty, firstBinding);
                c1.FontSize = 10;

                detailGrid.Children.Add(c1, 0, 2);


                var c2 = new Label { TextColor = Color.Black };

                c2.SetBinding(Label.TextProperty, "CariHesapKodu");
                c2.FontSize = 10;

                detailGrid.Children.Add(c2, 1, 2);


                var d1 = new Label { TextColor = Color.Black };


                var d1firstBinding = new Binding
                {
                    Path = "BindingContext.LangView.AnaDoviz",
                    Source = MyCariList
                };

                // The caption and its value both bind to the same IsCariAnaBakiye flag, so
                // switching the flag hides or shows the whole line together.
                d1.SetBinding(Label.TextProperty, d1firstBinding);
                d1.FontSize = 10;
                d1.FontAttributes = FontAttributes.Bold;

                var d1secondBinding = new Binding
                {
                    Path = "BindingContext.IsCariAnaBakiye",
                    Source = MyCariList
                };

                d1.SetBinding(Label.IsVisibleProperty, d1secondBinding);
                detailGrid.Children.Add(d1, 0, 3);

                var d2 = new Label();

                d2.FontSize = 10;
                d2.TextColor = Color.Red;
                d2.FontAttributes = FontAttributes.Bold;
                d2.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariAnaBakiye", source: MyCariList));

                // The converter receives the values in this order: the row's balance first, then
                // the user's decimal-place count from the page model. Reordering the bindings
                // would swap its inputs.
                MultiBinding multiBinding3 = new MultiBinding
                {
                    Converter = GetMultiValueConverter("DecimalPlaceStringFormatConverter"),
                    Bindings = {
                        new Binding ("CariAnaDovizBakiye"),
                        new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyCariList)
                    }
                };

                d2.SetBinding(Label.TextProperty, multiBinding3);

                detailGrid.Children.Add(d2, 1, 3);


                var d3 = new Label { TextColor = Color.Black };


                // This follows the same caption-and-value pattern as the main currency line, gated
                // by IsCariAlternatifBakiye.
                d3.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.AlternatifDoviz", source: MyCariList));
                d3.FontSize = 10;
                d3.FontAttributes = FontAttributes.Bold;
                d3.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariAlternatifBakiye", source: MyCariList));
                detailGrid.Children.Add(d3, 0, 4);

                var d4 = new Label();

                d4.FontSize = 10;
                d4.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariAlternatifBakiye", source: MyCariList));
                d4.FontAttributes = FontAttributes.Bold;
                d4.TextColor = Color.Red;

                MultiBinding multiBinding = new MultiBinding
                {
                    Converter = GetMultiValueConverter("DecimalPlaceStringFormatConverter"),
                    Bindings = {
                        new Binding ("CariAlternatifDovizBakiye"),
                        new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyCariList)
                    }
                };

                d4.SetBinding(Label.TextProperty, multiBinding);

                detailGrid.Children.Add(d4, 1, 4);



                var d5 = new Label { TextColor = Color.Black };

                // This follows the same pattern again for the original currency, gated by
                // IsCariOrjinalBakiye.
                var d5firstBinding = new Binding
                {
                    Path = "BindingContext.LangView.OrjinalDoviz",
                    Source = MyCariList
                };

                d5.SetBinding(Label.TextProperty, d5firstBinding);

                d5.FontSize = 10;
                d5.FontAttributes = FontAttributes.Bold;

                var d5secondBinding = new Binding
                {
                    Path = "BindingContext.IsCariOrjinalBakiye",
                    Source = MyCariList
                };

                d5.SetBinding(Label.IsVisibleProperty, d5secondBinding);
                detailGrid.Children.Add(d5, 0, 5);

                var d6 = new Label();

                d6.FontSize = 10;
                d6.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariOrjinalBakiye", source: MyCariList));
                d6.FontAttributes = FontAttributes.Bold;
                d6.TextColor = Color.Red;

                MultiBinding multiBinding2 = new MultiBinding
                {
                    Converter = GetMultiValueConverter("DecimalPlaceStringFormatConverter"),
                    Bindings = {
                        new Binding ("CariOrjinalDovizBakiye"),
                        new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyCariList)
                    }
                };

                d6.SetBinding(Label.TextProperty, multiBinding2);

                detailGrid.Children.Add(d6, 1, 5);

                grid.Children.Add(detailGrid, 1, 0);



                // The 1-high outlined frame draws the separator line between rows.
                Frame frame = new Frame()
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1,
                };

                // The frame spans both columns of row 1 so the separator runs under the icon as
                // well as the details.
                grid.Children.Add(frame, 0, 2, 1, 2);

                ViewCell viewCell = new ViewCell { View = grid };
                return viewCell;
            });
            LstCariList.ItemTemplate = loadDataTemplate;


		}

        /// <summary>
        /// Page resources are checked first, so a page-level converter with the same key overrides
        /// the application one.
        /// </summary>
        private IMultiValueConverter GetMultiValueConverter(string key)
        {
            // The cast throws if the resource under this key is not an IMultiValueConverter.
            if (Resources != null && Resources.TryGetValue(key, out object converter))
                return (IMultiValueConverter)converter;

            // Application resources are the fallback. The indexer throws if the key is missing
            // there too.
            return (IMultiValueConverter)Application.Current.Resources[key];
        }

    }
}
