// Stand-in for Syncfusion Buttons: SfButton is a Forms Button; SfChip a checkable Button; SfChipGroup places its chips in its chip layout.
using System.Collections.Generic;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfButton : Button
    {
    }

    public class SfChip : Button
    {
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(SfChip), false, BindingMode.TwoWay);

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public bool IsCheckable { get; set; }
        public Color PressedBackgroundColor { get; set; }

        public SfChip()
        {
            // Pressed comes before the command, so the flag the command sets stands.
            Pressed += (s, e) =>
            {
                if (IsCheckable)
                    IsChecked = !IsChecked;
            };
        }
    }

    public enum SfChipsType
    {
        Input,
        Choice,
        Filter,
        Action
    }

    /// <summary>
    /// Type is never read, so chips are not single-selected as a Choice group would do it, and only
    /// the chips in Items at the first parenting are ever shown.
    /// </summary>
    public class SfChipGroup : ContentView
    {
        public SfChipsType Type { get; set; }
        public Color ChipTextColor { get; set; }
        public Layout<View> ChipLayout { get; set; }
        public IList<SfChip> Items { get; } = new List<SfChip>();

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Content != null || Parent == null)
                return;
            var layout = ChipLayout ?? new StackLayout { Orientation = StackOrientation.Horizontal };
            foreach (var chip in Items)
            {
                chip.TextColor = ChipTextColor;
                layout.Children.Add(chip);
            }
            Content = layout;
        }
    }
}
