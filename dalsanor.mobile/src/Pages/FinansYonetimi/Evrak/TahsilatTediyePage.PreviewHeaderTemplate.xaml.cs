/*
 * Builds a template for a preview list's header row: a blue grid, 30 units high, split 3:4:3 into
 * three columns of bold white labels. Each label's text is bound through the page's
 * MyTahsilatTediye object to strings under BindingContext.LangView.
 */
using DevExpress.XamarinForms.Navigation;
using dalsanor.architecture.Base;
using Newtonsoft.Json;
using Plugin.Settings;
using Polly;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.FinansYonetimi.Evrak
{
    public partial class TahsilatTediyePage : ContentPage
    {
        private DataTemplate OnizlemeBaslikSablonu()
        {
            // The factory runs each time the template is instantiated, so every header gets its
            // own grid and labels.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    BackgroundColor = Color.FromHex("#4CA1FE"),
                    HeightRequest = 30d
                };
                // Star widths split the width 3/10, 4/10, 3/10; on a 300-unit-wide row that gives
                // 90, 120 and 90.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });

                Label BaslikEtiketi(string path, int column, TextAlignment yatayHizalama)
                {
                    var label = new Label
                    {
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = yatayHizalama,
                        FontAttributes = FontAttributes.Bold,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        TextColor = Color.White
                    };
                    Grid.SetColumn(label, column);
                    // The source is MyTahsilatTediye rather than the header's own context, which
                    // is why each path begins with BindingContext.
                    label.SetBinding(Label.TextProperty, new Binding(path, source: MyTahsilatTediye));
                    return label;
                }

                var cinsi = BaslikEtiketi("BindingContext.LangView.OnizlemeLstcinsi", 0, TextAlignment.Start);
                // Only the first column gets a 5-unit side margin.
                cinsi.Margin = new Thickness(5d, 0d, 5d, 0d);
                grid.Children.Add(cinsi);
                grid.Children.Add(BaslikEtiketi("BindingContext.LangView.OnizlemeLstAciklama", 1, TextAlignment.Start));
                grid.Children.Add(BaslikEtiketi("BindingContext.LangView.OnizlemeLstTutar", 2, TextAlignment.End));

                return grid;
            });
        }
    }
}
