// Stand-in for DevExpress Chip, ChipGroup and InputChipGroup: the chip elements' members that the editors' Android wrappers read.
using System;
using System.Collections.Generic;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class Chip : View
    {
        public enum IconType { Icon, CheckIcon, RemoveIcon }

        public class IconPropertyChangedEventArgs<T> : EventArgs
        {
            public T IconType { get; }
        }

        public ChipStyle DefaultThemeStyle { get; }
        public string Text { get; set; }
        public FontAttributes FontAttributes { get; set; }
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public View Content { get; set; }
        public ImageSource Icon { get; set; }
        public ImageSource CheckIcon { get; set; }
        public ImageSource RemoveIcon { get; set; }
        public bool IsSelected { get; set; }
        public bool IsIconVisible { get; set; }
        public bool IsCheckIconVisible { get; set; }
        public bool IsRemoveIconVisible { get; set; }
        public bool RoundedIcon { get; set; }
        public bool UseRippleEffect { get; set; }
        public Size IconSize { get; set; }
        public double IconIndent { get; set; }
        public double BorderThickness { get; set; }
        public CornerRadius CornerRadius { get; set; }
        public Thickness Padding { get; set; }
        public TextAlignment HorizontalContentAlignment { get; set; }
        public TextAlignment VerticalContentAlignment { get; set; }
        public Color PressedBackgroundColor { get; set; }
        public Color DisabledBackgroundColor { get; set; }
        public Color SelectedBackgroundColor { get; set; }
        public Color SelectedDisabledBackgroundColor { get; set; }
        public Color TextColor { get; set; }
        public Color PressedTextColor { get; set; }
        public Color DisabledTextColor { get; set; }
        public Color SelectedTextColor { get; set; }
        public Color SelectedDisabledTextColor { get; set; }
        public Color BorderColor { get; set; }
        public Color PressedBorderColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public Color SelectedBorderColor { get; set; }
        public Color SelectedDisabledBorderColor { get; set; }
        public Color IconColor { get; set; }
        public Color PressedIconColor { get; set; }
        public Color DisabledIconColor { get; set; }
        public Color SelectedIconColor { get; set; }
        public Color SelectedDisabledIconColor { get; set; }
        public Color CheckIconColor { get; set; }
        public Color PressedCheckIconColor { get; set; }
        public Color DisabledCheckIconColor { get; set; }
        public Color RemoveIconColor { get; set; }
        public Color PressedRemoveIconColor { get; set; }
        public Color DisabledRemoveIconColor { get; set; }
        public Color SelectedRemoveIconColor { get; set; }
        public Color SelectedDisabledRemoveIconColor { get; set; }

        public event EventHandler<IconPropertyChangedEventArgs<IconType>> IconPropertyChanged;

        /// <summary>
        /// These methods have empty bodies, so no Tap, DoubleTap, LongPress or RemoveIconClicked
        /// handler runs in this stub, unlike Chip, which raises those events.
        /// </summary>
        public void RaiseTap() { }
        public void RaiseDoubleTap() { }
        public void RaiseLongPress() { }
        public void RaiseRemoveIconClicked() { }
    }

    public class ChipGroup : View
    {
        public ChipGroupStyle DefaultThemeStyle { get; }
        /// <summary>
        /// Chips has no setter and is never assigned, so it is null here, whereas the library
        /// ChipGroup exposes a live collection of its chips.
        /// </summary>
        public IList<Chip> Chips { get; }
        public bool IsMultiline { get; set; }
        public Thickness Padding { get; set; }
        public double HorizontalSpacing { get; set; }
        public double VerticalSpacing { get; set; }
        public bool IsScrollBarVisible { get; set; }

        public event EventHandler<InternalChipChangedEventArgs> ChipAdded;
        public event EventHandler<InternalChipChangedEventArgs> ChipRemoved;
        public event EventHandler<InternalChipChangedEventArgs> ChipReplaced;
        public event EventHandler ChipsReset;

        public void OnThemeChanged() { }
    }

    public class InputChipGroup : ChipGroup
    {
        public View InnerEditor { get; }
        public double EditorMinimumWidth { get; set; }
        public double EditorMinimumHeight { get; set; }
    }

    public class InternalChipChangedEventArgs : EventArgs
    {
    }
}
