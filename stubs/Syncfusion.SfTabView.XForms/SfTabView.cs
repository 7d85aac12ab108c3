// Stand-in for Syncfusion SfTabView: a row of title buttons over the selected SfTabItem's content; raises SelectionChanged with Index.
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    public enum TabDisplayMode
    {
        Text,
        Image,
        ImageWithText
    }

    public enum TabHeaderPosition
    {
        Top,
        Bottom
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }

    public class SfTabItem : ContentView
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SfTabItem), null);

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Read only once, when the item is added to a tab view, so later changes are not shown;
        /// Syncfusion applies them.
        /// </summary>
        public double TitleFontSize { get; set; } = 14;
        public Color TitleFontColor { get; set; } = Color.Default;
        public FontAttributes TitleFontAttributes { get; set; }
        public Color SelectionColor { get; set; } = Color.Default;
    }

    [ContentProperty("Items")]
    public class SfTabView : ContentView
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(SfTabView), 0, BindingMode.TwoWay, propertyChanged: OnSelectedIndexChanged);

        readonly StackLayout headers = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
        readonly Grid body = new Grid();
        TabHeaderPosition headerPosition;

        public SfTabView()
        {
            Items.CollectionChanged += (s, e) =>
            {
                foreach (SfTabItem item in e.NewItems)
                {
                    int index = headers.Children.Count;
                    var title = new Button { FontSize = item.TitleFontSize, TextColor = item.TitleFontColor, FontAttributes = item.TitleFontAttributes, BackgroundColor = Color.Transparent, HorizontalOptions = LayoutOptions.FillAndExpand };
                    title.SetBinding(Button.TextProperty, new Binding(nameof(SfTabItem.Title), source: item));
                    title.Clicked += (b, a) => SelectedIndex = index;
                    headers.Children.Add(title);
                    body.Children.Add(item);
                }
                Show();
            };
            Content = new StackLayout { Spacing = 0, Children = { headers, body } };
        }

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// Only stored: headers are always text buttons sharing one row, whereas Syncfusion uses
        /// these for image headers and how many headers show at once.
        /// </summary>
        public TabDisplayMode DisplayMode { get; set; }
        public int VisibleHeaderCount { get; set; }
        public Color TabHeaderBackgroundColor
        {
            get { return headers.BackgroundColor; }
            set { headers.BackgroundColor = value; }
        }

        public TabHeaderPosition TabHeaderPosition
        {
            get { return headerPosition; }
            set
            {
                headerPosition = value;
                var stack = (StackLayout)Content;
                stack.Children.Remove(headers);
                stack.Children.Insert(value == TabHeaderPosition.Top ? 0 : 1, headers);
            }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        static void OnSelectedIndexChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var tabs = (SfTabView)bindable;
            tabs.Show();
            tabs.SelectionChanged?.Invoke(tabs, new SelectionChangedEventArgs((int)newValue));
        }

        void Show()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].IsVisible = i == SelectedIndex;
                ((Button)headers.Children[i]).BorderColor = i == SelectedIndex ? Items[i].SelectionColor : Color.Transparent;
            }
        }
    }
}
