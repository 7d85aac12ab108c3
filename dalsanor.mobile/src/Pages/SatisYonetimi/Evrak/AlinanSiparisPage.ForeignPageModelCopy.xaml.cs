/*
 * Shows a received-order page: the order passed to the constructor is kept until the page appears.
 * At that point a new AlinanSiparisPageModel is built from that order and the page's Navigation,
 * made the binding context, and given a database id looked up from the stored settings. The
 * template region builds one order line's view in code as a three-column grid. Its captions bind
 * through a named XAML element's binding context, and its amounts are formatted by a multi-value
 * converter taken from page or application resources.
 */
using Plugin.Settings;
using Refit;
using Rg.Plugins.Popup.Pages;
using System;
using System.Linq;
using dalsanor.mobile.PopUpPages;
using dalsanor.mobile.Utils;
using dalsanor.architecture.Services.SiparisService;
using dalsanor.architecture.ViewModels.SatisYonetimi.Evrak;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlinanSiparisPage : ContentPage
    {
        #region Property

        /// <summary>
        /// Kept from the constructor only to hand to the page model in OnAppearing; stays null when
        /// the parameterless constructor is used.
        /// </summary>
        SipKlm BindingContextField;
        private AlinanSiparisPageModel PageModel;

        public AlinanSiparisPage()
        {
            InitializeComponent();
        }

        public AlinanSiparisPage(SipKlm siparis)
        {
            BindingContextField = siparis;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A new page model is created on every appearance, so coming back to the page replaces
            // the previous model and its state rather than reusing it.
            PageModel = new AlinanSiparisPageModel(Navigation, BindingContextField);
            BindingContext = PageModel;
            PageModel.DbId = SetKullaniciDefaultValues();
        }

        #endregion

        #region Interface Function

        public int SetKullaniciDefaultValues()
        {
            KullaniciDefaultCRUD kullaniciDefaultCRUD = new KullaniciDefaultCRUD();
            // Picks the id of the KullaniciDefault record whose KullaniciKodu equals the stored
            // "VeritabaniId" setting, using "0" when the setting is absent. The result is 0
            // when no record matches.
            return (from kull in kullaniciDefaultCRUD.GetItems<KullaniciDefault>()
                    where kull.KullaniciKodu == CrossSettings.Current.GetValueOrDefault("VeritabaniId", "0")
                    select kull.id).FirstOrDefault();
        }

        #endregion

        #region Template

        private View CreateSiparisSatiriView()
        {
            // Caption and amount bindings use this named element as their source, so their
            // "BindingContext.…" paths reach the page model. Bindings without a source resolve
            // against the row's own binding context.
            object mySiparis = FindByName("MySiparis");
            // Null when the key is in neither resource dictionary or the stored value is not an
            // IMultiValueConverter.
            IMultiValueConverter decimalConverter = FindMultiValueConverter("DecimalPlaceStringFormatConverter");

            var grid = new Grid();
            // Columns share width 2:1:7 between caption, colon and value; for example, 300
            // available units give 60, 30 and 210.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });
            // Rows 0 to 4 size to their content for the name and four labelled rows; row 5 is
            // fixed at 1 unit for the separator frame.
            for (int i = 0; i < 5; i++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

            var stokIsmi = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black
            };
            stokIsmi.SetBinding(Label.TextProperty, new Binding("SipStokIsmi"));
            Grid.SetRow(stokIsmi, 0);
            // The stock name spans all three columns above the caption rows.
            Grid.SetColumnSpan(stokIsmi, 3);
            grid.Children.Add(stokIsmi);

            grid.Children.Add(CreateCaptionLabel(1, "BindingContext.LangView.StokKodu", mySiparis));
            // Unlike the other colons, this one is created with blackText false and keeps the
            // default label color.
            grid.Children.Add(CreateSeparatorLabel(1, false));
            var stokKodu = CreateLabel(1, 2, true);
            stokKodu.SetBinding(Label.TextProperty, new Binding("SipStokKodu"));
            grid.Children.Add(stokKodu);

            grid.Children.Add(CreateCaptionLabel(2, "BindingContext.LangView.Miktar", mySiparis));
            grid.Children.Add(CreateSeparatorLabel(2, true));
            // Quantity and unit sit in a nested grid of two auto-width columns, so the unit
            // follows the number directly instead of being stretched across the value column.
            var miktarGrid = new Grid();
            miktarGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            miktarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            miktarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var miktar = CreateLabel(0, 0, false);
            miktar.SetBinding(Label.TextProperty, new Binding("SipMiktar"));
            miktarGrid.Children.Add(miktar);
            var birim = CreateLabel(0, 1, false);
            birim.SetBinding(Label.TextProperty, new Binding("SipBirimAd"));
            miktarGrid.Children.Add(birim);
            Grid.SetRow(miktarGrid, 2);
            Grid.SetColumn(miktarGrid, 2);
            grid.Children.Add(miktarGrid);

            grid.Children.Add(CreateCaptionLabel(3, "BindingContext.LangView.Sfiyat", mySiparis));
            grid.Children.Add(CreateSeparatorLabel(3, true));
            grid.Children.Add(CreateAmountLabel(3, "SipBirimFiyat", mySiparis, decimalConverter));

            grid.Children.Add(CreateCaptionLabel(4, "BindingContext.LangView.Tutar", mySiparis));
            grid.Children.Add(CreateSeparatorLabel(4, true));
            grid.Children.Add(CreateAmountLabel(4, "SipTutar", mySiparis, decimalConverter));

            // A 1-unit-high Frame in row 5, spanning every column, draws the line separating this
            // order line from the next.
            var ayirici = new Frame
            {
                OutlineColor = Color.Silver,
                HasShadow = true,
                HeightRequest = 1
            };
            Grid.SetRow(ayirici, 5);
            Grid.SetColumnSpan(ayirici, 3);
            grid.Children.Add(ayirici);

            return grid;
        }

        /// <summary>
        /// All labels built by these helpers use font size 11 and are placed by row and column
        /// here; black text is set only when requested.
        /// </summary>
        private static Label CreateLabel(int row, int column, bool blackText)
        {
            var label = new Label { FontSize = 11 };
            if (blackText)
            {
                label.TextColor = Color.Black;
            }
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            return label;
        }

        private static Label CreateCaptionLabel(int row, string path, object source)
        {
            var label = CreateLabel(row, 0, true);
            label.SetBinding(Label.TextProperty, new Binding(path, source: source));
            return label;
        }

        private static Label CreateSeparatorLabel(int row, bool blackText)
        {
            var label = CreateLabel(row, 1, blackText);
            label.Text = ":";
            return label;
        }

        /// <summary>
        /// The converter receives the line's value first and the user's decimal place count second,
        /// matching the order in which the two bindings are added.
        /// </summary>
        private static Label CreateAmountLabel(int row, string path, object source, IMultiValueConverter converter)
        {
            var label = CreateLabel(row, 2, true);
            var multiBinding = new MultiBinding { Converter = converter };
            multiBinding.Bindings.Add(new Binding(path));
            multiBinding.Bindings.Add(new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: source));
            label.SetBinding(Label.TextProperty, multiBinding);
            return label;
        }

        private IMultiValueConverter FindMultiValueConverter(string key)
        {
            // Page resources are checked before application resources, so a page entry with the
            // same key wins. A value found there that is not an IMultiValueConverter yields null
            // without falling back to the application.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value as IMultiValueConverter;
            }
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value as IMultiValueConverter;
            }
            return null;
        }

        #endregion
    }
}
