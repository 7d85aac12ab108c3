/*
 * Builds in code the row template for the stock cost list on this report page, after the
 * constructor loads the XAML and assigns each list its template. Each row becomes a card: a red
 * badge on the left shows the currency, and the total cost on the right is formatted through a
 * resource converter using a decimal digit count from the page's view model. Resource lookups
 * check the page before the application.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    public partial class BossReportPage : ContentPage
    {
        /// <summary>
        /// InitializeComponent has to run first, because the list fields used below are created by
        /// the XAML load.
        /// </summary>
        public BossReportPage()
        {
            InitializeComponent();
            // These lists are Syncfusion SfListViews fed DataTemplates built in code (this file and
            // the IrsaliyeBakiye, KasaBakiye and BankaBakiye template files); the customer balance
            // rows come from the XAML.
            LstStokMaliyet.ItemTemplate = new DataTemplate(CreateStokMaliyetItem);
            LstIrsaliyeBakiye.ItemTemplate = CreateReportItemTemplate();
            LstKasaBakiye.ItemTemplate = CreateKasaTemplate();
            LstBankaBakiye.ItemTemplate = new DataTemplate(LoadBankBalanceTemplate);
        }

        /// <summary>
        /// A page-level entry overrides an application-level entry with the same key, and the null
        /// check covers a page that has no resources of its own.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// The DataTemplate calls this once for each cell it creates, so every row gets its own
        /// views whose binding context is that row's item.
        /// </summary>
        private object CreateStokMaliyetItem()
        {
            var cardFrame = new Frame
            {
                BackgroundColor = Color.LightGray,
                BorderColor = Color.WhiteSmoke,
                HasShadow = true,
                CornerRadius = 10f
            };

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // With 4* and 6* columns, the currency side gets 40% of the width and the cost side
            // 60%.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) });

            var currencyFrame = new Frame
            {
                BackgroundColor = Color.FromHex("#D50000"),
                BorderColor = Color.LightGray,
                HasShadow = true,
                CornerRadius = 10f,
                Margin = new Thickness(-20)
            };

            var currencyLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = Color.White
            };
            Grid.SetRow(currencyLabel, 0);
            Grid.SetColumn(currencyLabel, 0);
            currencyLabel.SetBinding(Label.TextProperty, new Binding("StokDovizCinsi"));
            currencyFrame.Content = currencyLabel;
            grid.Children.Add(currencyFrame);

            var costLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                TextColor = Color.Red
            };
            Grid.SetRow(costLabel, 0);
            Grid.SetColumn(costLabel, 1);
            // The digit count is bound with BossReport as the source because the row's own context
            // is the item, not the page view model. The converter receives the cost first and the
            // digit count second.
            var costBinding = new MultiBinding
            {
                Converter = (IMultiValueConverter)FindStaticResource("DecimalPlaceStringFormatConverter"),
                Bindings =
                {
                    new Binding("StokToplamMaliyet"),
                    new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: BossReport)
                }
            };
            costLabel.SetBinding(Label.TextProperty, costBinding);
            grid.Children.Add(costLabel);

            cardFrame.Content = grid;

            var stack = new StackLayout();
            stack.Children.Add(cardFrame);
            // A thin white strip separates consecutive cards.
            stack.Children.Add(new BoxView
            {
                HeightRequest = 1d,
                BackgroundColor = Color.White
            });

            return new ViewCell { View = stack };
        }
    }
}
