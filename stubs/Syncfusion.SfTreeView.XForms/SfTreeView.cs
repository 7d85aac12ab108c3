// Stand-in for Syncfusion SfTreeView: shows ItemsSource nodes through ItemTemplate, children from ChildPropertyName, expands on tap and raises SelectionChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Syncfusion.XForms.TreeView
{
    public enum AutoExpandMode
    {
        None,
        RootNodesExpanded,
        AllNodesExpanded
    }

    public enum ExpandActionTarget
    {
        Expander,
        Node
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(IList<object> addedItems)
        {
            AddedItems = addedItems;
        }

        public IList<object> AddedItems { get; }
    }

    public class SfTreeView : ContentView
    {
        /// <summary>
        /// Rebuilt only when ItemsSource is replaced, on a tap or when parented; edits inside the
        /// collection are not shown, unlike Syncfusion.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfTreeView), null, propertyChanged: (b, o, n) => ((SfTreeView)b).Build());

        readonly HashSet<object> expanded = new HashSet<object>();
        bool autoExpanded;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate { get; set; }
        public string ChildPropertyName { get; set; }
        public double ItemHeight { get; set; } = 40;
        public double Indentation { get; set; } = 40;
        /// <summary>
        /// These are only stored; no expander icon, animation, focus border or selection colours
        /// are drawn.
        /// </summary>
        public double ExpanderWidth { get; set; }
        public bool IsAnimationEnabled { get; set; }
        public AutoExpandMode AutoExpandMode { get; set; }
        public ExpandActionTarget ExpandActionTarget { get; set; }
        public Color FocusBorderColor { get; set; }
        public Color SelectionBackgroundColor { get; set; }
        public Color SelectionForegroundColor { get; set; }

        public event EventHandler<ItemSelectionChangedEventArgs> SelectionChanged;

        // What a tap on a node does: toggle its children and select it.
        public void TapNode(object node)
        {
            // With ExpandActionTarget.Expander a tap never toggles the node here, as no expander
            // is drawn.
            if (ExpandActionTarget == ExpandActionTarget.Node && Children(node) != null && !expanded.Remove(node))
                expanded.Add(node);
            Build();
            SelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(new List<object> { node }));
        }

        IEnumerable Children(object node)
        {
            return ChildPropertyName == null ? null : node.GetType().GetProperty(ChildPropertyName)?.GetValue(node) as IEnumerable;
        }

        void Build()
        {
            if (ItemsSource == null || ItemTemplate == null)
                return;
            if (!autoExpanded && AutoExpandMode == AutoExpandMode.RootNodesExpanded)
                foreach (var node in ItemsSource)
                    expanded.Add(node);
            autoExpanded = true;
            var stack = new StackLayout { Spacing = 0 };
            Add(stack, ItemsSource, 0);
            Content = new ScrollView { Content = stack };
        }

        void Add(StackLayout stack, IEnumerable nodes, int level)
        {
            foreach (var node in nodes)
            {
                var content = ItemTemplate.CreateContent();
                var view = content is ViewCell cell ? cell.View : (View)content;
                view.BindingContext = node;
                view.HeightRequest = ItemHeight;
                view.Margin = new Thickness(level * Indentation, 0, 0, 0);
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) => TapNode(node);
                view.GestureRecognizers.Add(tap);
                stack.Children.Add(view);
                var children = Children(node);
                if (children != null && (expanded.Contains(node) || AutoExpandMode == AutoExpandMode.AllNodesExpanded))
                    Add(stack, children, level + 1);
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            Build();
        }
    }
}
