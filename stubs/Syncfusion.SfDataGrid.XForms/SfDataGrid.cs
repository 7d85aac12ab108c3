// Stand-in for Syncfusion SfDataGrid: a read-only table of Labels by column MappingName (a property, or a key of dictionary rows) and Format, with header sort, grouping with collapse, and GridTapped/SelectionChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.SfDataGrid.XForms
{
    public enum ColumnSizer
    {
        None,
        Auto,
        SizeToHeader,
        Star
    }

    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }

    public enum GroupingMode
    {
        Single,
        Multiple
    }

    public class GridColumn : BindableObject
    {
        public static readonly BindableProperty HeaderTextProperty = BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(GridColumn), null);
        public static readonly BindableProperty FormatProperty = BindableProperty.Create(nameof(Format), typeof(string), typeof(GridColumn), null);

        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }

        public string Format
        {
            get { return (string)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        public string MappingName { get; set; }
        public double Width { get; set; } = double.NaN;
        public ColumnSizer ColumnSizer { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public TextAlignment HeaderTextAlignment { get; set; }
        public bool AllowEditing { get; set; }

        public object ValueOf(object row)
        {
            return row is IDictionary d ? d[MappingName] : row?.GetType().GetProperty(MappingName)?.GetValue(row);
        }

        public string GetText(object row)
        {
            var value = ValueOf(row);
            return value is IFormattable f && !string.IsNullOrEmpty(Format) ? f.ToString(Format, null) : value?.ToString();
        }
    }

    public class GridTextColumn : GridColumn
    {
    }

    public class GridNumericColumn : GridColumn
    {
    }

    public class GridDateTimeColumn : GridColumn
    {
    }

    public class GridSwitchColumn : GridColumn
    {
    }

    public class Columns : ObservableCollection<GridColumn>
    {
        public GridColumn FindByName(string mappingName)
        {
            return this.FirstOrDefault(c => c.MappingName == mappingName);
        }
    }

    public class GroupColumnDescription
    {
        public string ColumnName { get; set; }
    }

    public class DataGridStyle
    {
        public virtual Color GetHeaderBackgroundColor()
        {
            return Color.FromHex("#800000");
        }

        public virtual Color GetHeaderForegroundColor()
        {
            return Color.White;
        }

        public virtual Color GetAlternatingRowBackgroundColor()
        {
            return Color.FromHex("#F2F2F2");
        }
    }

    public class GridTappedEventArgs : EventArgs
    {
        public GridTappedEventArgs(object rowData, string headerColumnName)
        {
            RowData = rowData;
            HeaderColumnName = headerColumnName;
        }

        public object RowData { get; }
        public string HeaderColumnName { get; }
    }

    public class DataGridSelectionChangedEventArgs : EventArgs
    {
        public DataGridSelectionChangedEventArgs(IList<object> addedItems)
        {
            AddedItems = addedItems;
        }

        public IList<object> AddedItems { get; }
    }

    [ContentProperty("Columns")]
    public class SfDataGrid : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(object), typeof(SfDataGrid), null, propertyChanged: OnItemsSourceChanged);
        public static readonly BindableProperty GridTappedCommandProperty = BindableProperty.Create(nameof(GridTappedCommand), typeof(ICommand), typeof(SfDataGrid), null);

        readonly HashSet<string> collapsed = new HashSet<string>();
        string sortColumn;
        bool sortDescending;
        bool buildPending;

        public SfDataGrid()
        {
            Columns.CollectionChanged += (s, e) =>
            {
                foreach (GridColumn column in e.NewItems ?? new GridColumn[0])
                    column.PropertyChanged += (c, p) =>
                    {
                        if (p.PropertyName == nameof(GridColumn.Format))
                            Rebuild();
                    };
                Rebuild();
            };
            GroupColumnDescriptions.CollectionChanged += (s, e) => Rebuild();
        }

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public ICommand GridTappedCommand
        {
            get { return (ICommand)GetValue(GridTappedCommandProperty); }
            set { SetValue(GridTappedCommandProperty, value); }
        }

        public Columns Columns { get; } = new Columns();
        public ObservableCollection<GroupColumnDescription> GroupColumnDescriptions { get; } = new ObservableCollection<GroupColumnDescription>();
        /// <summary>
        /// Never read in this stub, so only the columns added to Columns appear; Syncfusion's grid
        /// creates columns from the row type's properties when this is set.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }
        /// <summary>
        /// Never read here, so columns cannot be resized by dragging, unlike Syncfusion's grid with
        /// this set.
        /// </summary>
        public bool AllowResizingColumn { get; set; }
        public bool AllowSorting { get; set; }
        public bool AllowGroupExpandCollapse { get; set; }
        /// <summary>
        /// This grid-wide sizer is never read in this stub; only a column's own Width or Star sizer
        /// changes its width, and every other column is sized Auto.
        /// </summary>
        public ColumnSizer ColumnSizer { get; set; }
        /// <summary>
        /// Any mode but None only raises SelectionChanged for the tapped row; unlike Syncfusion's
        /// grid, no selected rows are kept or highlighted, even for Multiple.
        /// </summary>
        public SelectionMode SelectionMode { get; set; }
        public GroupingMode GroupingMode { get; set; }
        public DataGridStyle GridStyle { get; set; } = new DataGridStyle();

        public event EventHandler<GridTappedEventArgs> GridTapped;
        public event EventHandler<DataGridSelectionChangedEventArgs> SelectionChanged;

        // The rows as shown: ordered by the group columns, then by the sorted column.
        public IList<object> View
        {
            get
            {
                var rows = (ItemsSource as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>();
                IOrderedEnumerable<object> ordered = rows.OrderBy(r => 0);
                foreach (var group in GroupColumnDescriptions)
                    ordered = ordered.ThenBy(r => r?.GetType().GetProperty(group.ColumnName)?.GetValue(r));
                var sort = Columns.FindByName(sortColumn);
                if (sort != null)
                    ordered = sortDescending ? ordered.ThenByDescending(sort.ValueOf) : ordered.ThenBy(sort.ValueOf);
                return ordered.ToList();
            }
        }

        // The group caption of a row, or null when the grid is not grouped.
        public string GetGroupKey(object row)
        {
            if (GroupColumnDescriptions.Count == 0)
                return null;
            // Several group columns give one caption level that joins their values, where
            // Syncfusion's grid nests one group level inside another for each description.
            return string.Join(" / ", GroupColumnDescriptions.Select(g => row?.GetType().GetProperty(g.ColumnName)?.GetValue(row)));
        }

        // Raises what a tap raises: on a row (GridTapped with RowData, SelectionChanged) or on a header (sort, GridTapped with HeaderColumnName).
        public void Tap(object row, string headerColumnName = null)
        {
            if (headerColumnName != null && AllowSorting)
            {
                sortDescending = sortColumn == headerColumnName && !sortDescending;
                sortColumn = headerColumnName;
                Rebuild();
            }
            var args = new GridTappedEventArgs(row, headerColumnName);
            GridTapped?.Invoke(this, args);
            if (GridTappedCommand?.CanExecute(args) == true)
                GridTappedCommand.Execute(args);
            if (row != null && SelectionMode != SelectionMode.None)
                SelectionChanged?.Invoke(this, new DataGridSelectionChangedEventArgs(new List<object> { row }));
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var grid = (SfDataGrid)bindable;
            if (oldValue is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= grid.OnCollectionChanged;
            if (newValue is INotifyCollectionChanged newItems)
                newItems.CollectionChanged += grid.OnCollectionChanged;
            grid.Rebuild();
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            Rebuild();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Rebuild();
        }

        // Rows added one by one rebuild the table once.
        void Rebuild()
        {
            if (buildPending)
                return;
            buildPending = true;
            Device.BeginInvokeOnMainThread(Build);
        }

        void Build()
        {
            buildPending = false;
            var table = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            foreach (var column in Columns)
                table.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = !double.IsNaN(column.Width) ? new GridLength(column.Width) : column.ColumnSizer == ColumnSizer.Star ? GridLength.Star : GridLength.Auto
                });
            for (int c = 0; c < Columns.Count; c++)
            {
                var column = Columns[c];
                var header = Cell(null, column.HeaderTextAlignment, GridStyle.GetHeaderBackgroundColor(), () => Tap(null, column.MappingName));
                header.TextColor = GridStyle.GetHeaderForegroundColor();
                header.FontAttributes = FontAttributes.Bold;
                header.SetBinding(Label.TextProperty, new Binding(nameof(GridColumn.HeaderText), source: column));
                table.Children.Add(header, c, 0);
            }
            int r = 1;
            string lastKey = null;
            foreach (var row in View)
            {
                var key = GetGroupKey(row);
                if (key != null && key != lastKey)
                {
                    lastKey = key;
                    var caption = Cell(key, TextAlignment.Start, Color.LightGray, () =>
                    {
                        if (!AllowGroupExpandCollapse)
                            return;
                        if (!collapsed.Remove(key))
                            collapsed.Add(key);
                        Build();
                    });
                    caption.FontAttributes = FontAttributes.Bold;
                    table.Children.Add(caption, 0, Math.Max(1, Columns.Count), r, r + 1);
                    r++;
                }
                if (key != null && collapsed.Contains(key))
                    continue;
                var background = r % 2 == 0 ? GridStyle.GetAlternatingRowBackgroundColor() : Color.White;
                for (int c = 0; c < Columns.Count; c++)
                    table.Children.Add(Cell(Columns[c].GetText(row), Columns[c].TextAlignment, background, () => Tap(row)), c, r);
                r++;
            }
            // Every rebuild replaces the whole table, with none of the row virtualization of
            // Syncfusion's grid.
            Content = new ScrollView { Orientation = ScrollOrientation.Both, Content = table };
        }

        static Label Cell(string text, TextAlignment alignment, Color background, Action tapped)
        {
            var label = new Label { Text = text, HorizontalTextAlignment = alignment, BackgroundColor = background, Padding = new Thickness(6, 4) };
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => tapped();
            label.GestureRecognizers.Add(tap);
            return label;
        }
    }
}
