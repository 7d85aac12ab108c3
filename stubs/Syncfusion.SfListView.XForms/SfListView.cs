// Stand-in for Syncfusion SfListView: shows ItemsSource through ItemTemplate (one or SpanCount columns), a header, a load-more button, and raises ItemTapped with ItemData.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }

    public enum TouchGesture
    {
        Tap,
        DoubleTap,
        Hold
    }

    public enum AutoFitMode
    {
        None,
        Height,
        DynamicHeight
    }

    public enum LoadMoreOption
    {
        None,
        Manual,
        Auto,
        AutoOnScroll
    }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object itemData)
        {
            ItemData = itemData;
        }

        public object ItemData { get; }
    }

    public class LayoutBase : BindableObject
    {
    }

    public class GridLayout : LayoutBase
    {
        public static readonly BindableProperty SpanCountProperty = BindableProperty.Create(nameof(SpanCount), typeof(int), typeof(GridLayout), 1);

        public int SpanCount
        {
            get { return (int)GetValue(SpanCountProperty); }
            set { SetValue(SpanCountProperty, value); }
        }
    }

    // A Grid, so that the Grid.RowSpacing one page sets on it applies.
    public class SfListView : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView), null, propertyChanged: OnItemsSourceChanged);
        public static readonly BindableProperty LoadMoreCommandProperty = BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(SfListView), null);
        public static readonly BindableProperty LoadMoreCommandParameterProperty = BindableProperty.Create(nameof(LoadMoreCommandParameter), typeof(object), typeof(SfListView), null);
        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(SfListView), false);

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public ICommand LoadMoreCommand
        {
            get { return (ICommand)GetValue(LoadMoreCommandProperty); }
            set { SetValue(LoadMoreCommandProperty, value); }
        }

        public object LoadMoreCommandParameter
        {
            get { return GetValue(LoadMoreCommandParameterProperty); }
            set { SetValue(LoadMoreCommandParameterProperty, value); }
        }

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        DataTemplate itemTemplate;
        bool buildPending;

        public DataTemplate ItemTemplate
        {
            get { return itemTemplate; }
            set { itemTemplate = value; Rebuild(); }
        }

        public DataTemplate HeaderTemplate { get; set; }
        public LayoutBase LayoutManager { get; set; }
        public LoadMoreOption LoadMoreOption { get; set; }
        /// <summary>
        /// The selection and swipe settings, the focus color and the sticky headers are never read,
        /// so taps show no selection, unlike Syncfusion's list.
        /// </summary>
        public SelectionMode SelectionMode { get; set; }
        public TouchGesture SelectionGesture { get; set; }
        public Color SelectionBackgroundColor { get; set; }
        public Color FocusBorderColor { get; set; }
        public AutoFitMode AutoFitMode { get; set; }
        public double ItemSize { get; set; }
        public bool AllowSwiping { get; set; }
        public bool IsStickyHeader { get; set; }
        public bool IsStickyGroupHeader { get; set; }

        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        /// <summary>
        /// The index is ignored and the whole list is rebuilt.
        /// </summary>
        public void RefreshItem(int index)
        {
            Rebuild();
        }

        // Raises ItemTapped as a tap on the row of the item does.
        public void TapItem(object item)
        {
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(item));
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent != null)
                Rebuild();
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var list = (SfListView)bindable;
            if (oldValue is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= list.OnCollectionChanged;
            if (newValue is INotifyCollectionChanged newItems)
                newItems.CollectionChanged += list.OnCollectionChanged;
            list.Rebuild();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Rebuild();
        }

        // Items added one by one rebuild the list once.
        void Rebuild()
        {
            if (buildPending)
                return;
            buildPending = true;
            Device.BeginInvokeOnMainThread(Build);
        }

        /// <summary>
        /// Items are laid out in a plain Grid with no ScrollView and no virtualization, so unlike
        /// Syncfusion's SfListView the list does not scroll on its own.
        /// </summary>
        void Build()
        {
            buildPending = false;
            var stack = new StackLayout { Spacing = 0 };
            if (HeaderTemplate != null)
                stack.Children.Add(CreateView(HeaderTemplate, null));
            int span = (LayoutManager as GridLayout)?.SpanCount ?? 1;
            var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            for (int c = 0; c < span; c++)
                grid.ColumnDefinitions.Add(new ColumnDefinition());
            int i = 0;
            if (ItemsSource != null && ItemTemplate != null)
                foreach (var item in ItemsSource)
                {
                    var view = CreateView(ItemTemplate, item);
                    if (AutoFitMode == AutoFitMode.None && ItemSize > 0)
                        view.HeightRequest = ItemSize;
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (s, e) => TapItem(item);
                    view.GestureRecognizers.Add(tap);
                    grid.Children.Add(view, i % span, i / span);
                    i++;
                }
            stack.Children.Add(grid);
            // Auto and AutoOnScroll show the same button as Manual, whereas Syncfusion's list
            // loads more on its own at the end of the list for those options.
            if (LoadMoreOption != LoadMoreOption.None)
            {
                var more = new Button { Text = "Load More" };
                more.SetBinding(IsVisibleProperty, new Binding(nameof(IsBusy), source: this, converter: new NotConverter()));
                more.Clicked += (s, e) => LoadMoreCommand?.Execute(LoadMoreCommandParameter);
                stack.Children.Add(more);
                var busy = new ActivityIndicator();
                busy.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(IsBusy), source: this));
                stack.Children.Add(busy);
            }
            Children.Clear();
            Children.Add(stack);
        }

        static View CreateView(DataTemplate template, object item)
        {
            var content = (template is DataTemplateSelector selector ? selector.SelectTemplate(item, null) : template).CreateContent();
            var view = content is ViewCell cell ? cell.View : (View)content;
            if (item != null)
                view.BindingContext = item;
            return view;
        }

        class NotConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return !(bool)value;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return !(bool)value;
            }
        }
    }
}
