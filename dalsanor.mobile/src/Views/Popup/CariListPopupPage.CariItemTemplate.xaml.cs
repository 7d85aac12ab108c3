/*
 * Builds, in code, the row template for the list on this popup page and attaches it to
 * LstCariList. Each row shows values from the list item: two title lines, a code and three
 * balances. It also uses values read through MyCariList's BindingContext: caption texts under
 * LangView, visibility flags and the decimal-place count. Each balance is formatted by a
 * multi-value converter that GetMultiValueConverter finds by key, looking first in the page's
 * resources and then in the application's. InitializeComponent must run first, because the
 * template captures the named elements LstCariList and MyCariList.
 */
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
            // Runs before the template is built so that MyCariList and LstCariList are already
            // assigned when the factory below refers to them.
            InitializeComponent();

            // The factory runs each time the list needs a new cell, so every row gets its own
            // controls; rows share only what they bind to through MyCariList.
            DataTemplate loadDataTemplate = new DataTemplate(() =>
            {

                Grid grid = new Grid();
                // Row 0 takes all remaining height, and row 1 is exactly one unit tall to hold the
                // separator frame added at the end.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });
                // The 1:9 star ratio gives the icon column a tenth of the width; for example, on a
                // 360-wide row that is 36 for the icon and 324 for the details.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) });



                // The image is resolved at once by calling the markup extension's ProvideValue
                // with a null service provider and casting the result to ImageSource.
                ImageButton barkodImageButton = new ImageButton
                {
                    Source = (ImageSource)((IMarkupExtension)new dalsanor.mobile.MarkupExtension.ImageSourceExtension { Source = "dalsanor.mobile.Assests.icon.nocam128.png" }).ProvideValue(null),
                    Aspect = Aspect.AspectFit,
                    BackgroundColor = Color.Transparent,
                    CornerRadius = 10,
                };
                // Visibility comes from each item's IsBarkodImage; when it is false the button is
                // hidden, but column 0 keeps its star width.
                barkodImageButton.SetBinding(ImageButton.IsVisibleProperty, "IsBarkodImage");
                barkodImageButton.HorizontalOptions = LayoutOptions.CenterAndExpand;
                grid.Children.Add(barkodImageButton, 0, 0);


                // Six auto-height rows: 0 and 1 for the two titles, 2 for the code, 3 to 5 for the
                // three balances; a row whose controls are all hidden takes no height.
                Grid detailGrid = new Grid();
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });


                var unvan2Label = new Label { TextColor = Color.Black };
                unvan2Label.SetBinding(Label.TextProperty, "CariHesapUnvan2");
                unvan2Label.FontAttributes = FontAttributes.Bold;
                unvan2Label.FontSize = 11;
                unvan2Label.LineBreakMode = LineBreakMode.WordWrap;
                // IsVisibleProperty here is the one the page inherits from VisualElement, so this
                // binding controls the label's visibility.
                unvan2Label.SetBinding(IsVisibleProperty, "IsCariUnvan2Visible");


                // The left, right, top, bottom form spans columns 0 and 1 in row 0, so the title
                // uses the full width.
                detailGrid.Children.Add(unvan2Label, 0, 2, 0, 1);

                var unvan1Label = new Label { TextColor = Color.Black };
                unvan1Label.SetBinding(Label.TextProperty, "CariHesapUnvan1");
                unvan1Label.FontAttributes = FontAttributes.Bold;
                unvan1Label.FontSize = 11;
                unvan1Label.LineBreakMode = LineBreakMode.WordWrap;

                detailGrid.Children.Add(unvan1Label, 0, 2, 1, 2);


                var cariKoduCaption = new Label { TextColor = Color.Black };


                // Setting Source to MyCariList makes the path resolve against that element and not
                // against the row item, so every row shows the same caption text.
                var cariKoduCaptionBinding = new Binding
                {
                    Path = "BindingContext.LangView.CariKodu",
                    Source = MyCariList,

                };
                cariKoduCaption.SetBinding(Label.TextProperty, cariKoduCaptionBinding);
                cariKoduCaption.FontSize = 10;

                // The two-argument Add form places the caption at column 0, row 2, leaving column
                // 1 for the value.
                detailGrid.Children.Add(cariKoduCaption, 0, 2);


                var cariKoduLabel = new Label { TextColor = Color.Black };

                cariKoduLabel.SetBinding(Label.TextProperty, "CariHesapKodu");
                cariKoduLabel.FontSize = 10;

                detailGrid.Children.Add(cariKoduLabel, 1, 2);


                var anaDovizCaption = new Label { TextColor = Color.Black };


                var anaDovizCaptionBinding = new Binding
                {
                    Path = "BindingContext.LangView.AnaDoviz",
                    Source = MyCariList
                };

                anaDovizCaption.SetBinding(Label.TextProperty, anaDovizCaptionBinding);
                anaDovizCaption.FontSize = 10;
                anaDovizCaption.FontAttributes = FontAttributes.Bold;

                // The caption and its value bind to the same flag, so a balance line is hidden or
                // shown as a whole.
                var anaDovizVisibleBinding = new Binding
                {
                    Path = "BindingContext.IsCariAnaBakiye",
                    Source = MyCariList
                };

                anaDovizCaption.SetBinding(Label.IsVisibleProperty, anaDovizVisibleBinding);
                detailGrid.Children.Add(anaDovizCaption, 0, 3);

                var anaDovizBakiyeLabel = new Label();

                anaDovizBakiyeLabel.FontSize = 10;
                anaDovizBakiyeLabel.TextColor = Color.Red;
                anaDovizBakiyeLabel.FontAttributes = FontAttributes.Bold;
                anaDovizBakiyeLabel.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariAnaBakiye", source: MyCariList));

                // The order of the inner bindings matters: the converter receives the item's
                // balance first and the decimal-place count read through MyCariList second.
                MultiBinding anaDovizBakiyeBinding = new MultiBinding
                {
                    Converter = GetMultiValueConverter("DecimalPlaceStringFormatConverter"),
                    Bindings = {
                        new Binding ("CariAnaDovizBakiye"),
                        new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyCariList)
                    }
                };

                anaDovizBakiyeLabel.SetBinding(Label.TextProperty, anaDovizBakiyeBinding);

                detailGrid.Children.Add(anaDovizBakiyeLabel, 1, 3);


                var alternatifDovizCaption = new Label { TextColor = Color.Black };


                alternatifDovizCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.AlternatifDoviz", source: MyCariList));
                alternatifDovizCaption.FontSize = 10;
                alternatifDovizCaption.FontAttributes = FontAttributes.Bold;
                alternatifDovizCaption.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariAlternatifBakiye", source: MyCariList));
                detailGrid.Children.Add(alternatifDovizCaption, 0, 4);

                var alternatifDovizBakiyeLabel = new Label();

                alternatifDovizBakiyeLabel.FontSize = 10;
                alternatifDovizBakiyeLabel.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariAlternatifBakiye", source: MyCariList));
                alternatifDovizBakiyeLabel.FontAttributes = FontAttributes.Bold;
                alternatifDovizBakiyeLabel.TextColor = Color.Red;

                // Built the same way as the main-currency line, but it reads
                // CariAlternatifDovizBakiye and the IsCariAlternatifBakiye flag.
                MultiBinding alternatifDovizBakiyeBinding = new MultiBinding
                {
                    Converter = GetMultiValueConverter("DecimalPlaceStringFormatConverter"),
                    Bindings = {
                        new Binding ("CariAlternatifDovizBakiye"),
                        new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyCariList)
                    }
                };

                alternatifDovizBakiyeLabel.SetBinding(Label.TextProperty, alternatifDovizBakiyeBinding);

                detailGrid.Children.Add(alternatifDovizBakiyeLabel, 1, 4);



                var orjinalDovizCaption = new Label { TextColor = Color.Black };

                var orjinalDovizCaptionBinding = new Binding
                {
                    Path = "BindingContext.LangView.OrjinalDoviz",
                    Source = MyCariList
                };

                orjinalDovizCaption.SetBinding(Label.TextProperty, orjinalDovizCaptionBinding);

                orjinalDovizCaption.FontSize = 10;
                orjinalDovizCaption.FontAttributes = FontAttributes.Bold;

                var orjinalDovizVisibleBinding = new Binding
                {
                    Path = "BindingContext.IsCariOrjinalBakiye",
                    Source = MyCariList
                };

                orjinalDovizCaption.SetBinding(Label.IsVisibleProperty, orjinalDovizVisibleBinding);
                detailGrid.Children.Add(orjinalDovizCaption, 0, 5);

                var orjinalDovizBakiyeLabel = new Label();

                orjinalDovizBakiyeLabel.FontSize = 10;
                orjinalDovizBakiyeLabel.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.IsCariOrjinalBakiye", source: MyCariList));
                orjinalDovizBakiyeLabel.FontAttributes = FontAttributes.Bold;
                orjinalDovizBakiyeLabel.TextColor = Color.Red;

                // Same pattern again, for CariOrjinalDovizBakiye and the IsCariOrjinalBakiye flag.
                MultiBinding orjinalDovizBakiyeBinding = new MultiBinding
                {
                    Converter = GetMultiValueConverter("DecimalPlaceStringFormatConverter"),
                    Bindings = {
                        new Binding ("CariOrjinalDovizBakiye"),
                        new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyCariList)
                    }
                };

                orjinalDovizBakiyeLabel.SetBinding(Label.TextProperty, orjinalDovizBakiyeBinding);

                detailGrid.Children.Add(orjinalDovizBakiyeLabel, 1, 5);

                // The whole detail grid sits in column 1, row 0 of the outer grid, beside the
                // icon.
                grid.Children.Add(detailGrid, 1, 0);



                // A Frame with HeightRequest 1 placed in the one-unit row draws a thin outlined
                // line that serves as the row separator.
                Frame frame = new Frame()
                {
                    OutlineColor = Color.Silver,
                    HasShadow = true,
                    HeightRequest = 1,
                };

                // Spans both columns of row 1 so the separator runs under the icon as well as the
                // details.
                grid.Children.Add(frame, 0, 2, 1, 2);

                // The grid is wrapped in a ViewCell because a ListView item template must produce
                // a Cell.
                return new ViewCell { View = grid };
            });
            // Assigning here replaces any ItemTemplate set in markup, because it happens after
            // InitializeComponent.
            LstCariList.ItemTemplate = loadDataTemplate;


		}

        /// <summary>
        /// Returns the converter registered under key, checking the page's own resources before the
        /// application's.
        /// </summary>
        private IMultiValueConverter GetMultiValueConverter(string key)
        {
            // TryGetValue avoids an exception on a page-level miss. If the found resource does not
            // implement IMultiValueConverter, the cast throws InvalidCastException.
            if (Resources != null && Resources.TryGetValue(key, out object converter))
                return (IMultiValueConverter)converter;

            // The ResourceDictionary indexer throws KeyNotFoundException when the key is also
            // absent at application level.
            return (IMultiValueConverter)Application.Current.Resources[key];
        }

    }
}
