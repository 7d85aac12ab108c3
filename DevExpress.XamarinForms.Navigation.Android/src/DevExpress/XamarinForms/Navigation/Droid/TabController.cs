/*
 * Keeps a native Android tab control in step with a cross-platform ITabControl. The constructor
 * pushes every property declared on ITabControl through ApplySettings, then hooks the native
 * selection and tap events and sets the adapter. After that, UpdateControll pushes one changed
 * property at a time. ApplySettings sends a property name through a chain of grouped handlers, and
 * each handler translates values, often from the resolved ActualStyle, into native settings.
 * Native selection flows back the other way, and the updateFromNative flag stops that write-back
 * from being re-applied to the native control.
 */
using System;
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Devexpress.Navigation;
using Com.Devexpress.Navigation.Tabcontrol;
using Com.Devexpress.Navigation.Tabs.Models;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms.Platform.Android;
using Navigation.XF.Droid;
using FontExtensions = DevExpress.XamarinForms.Navigation.Internal.FontExtensions;
using ViewExtensions = DevExpress.XamarinForms.Navigation.Internal.ViewExtensions;
using TabControl = Com.Devexpress.Navigation.TabControl;


namespace DevExpress.XamarinForms.Navigation.Droid {
    class TabController : IDisposable {

        TabControl nativeTabControl;
        ITabControl tabControl;
        /// <summary>
        /// Set only while a native selection event is being copied into the cross-platform control.
        /// While it is true, ApplySettings does nothing, so the native control is not driven again
        /// with the values it just reported.
        /// </summary>
        bool updateFromNative;

        /// <summary>
        /// Copies each side of the Xamarin.Forms thickness into a native Padding, narrowing double
        /// to float. For example, Thickness(8, 4, 8, 4) gives Left 8f, Top 4f, Right 8f, Bottom 4f.
        /// </summary>
        public static Padding ConvertThicknessToPadding(Xamarin.Forms.Thickness thickness) {
            Padding result = new Padding();
            result.Left = (float)thickness.Left;
            result.Top = (float)thickness.Top;
            result.Right = (float)thickness.Right;
            result.Bottom = (float)thickness.Bottom;
            return result;
        }

        /// <summary>
        /// Packs a tab length and its bounds into a native TabSize: the value, min and max as
        /// floats, plus the IsStar and IsAuto flags passed unchanged. Omitted bounds default to 0.
        /// For example, a length of 120 with min 40 and max 200 yields TabSize(120f, 40f, 200f,
        /// false, false).
        /// </summary>
        internal static TabSize ConvertGridLengthToTabSize(TabItemLength gridLength, double MinValue = 0, double MaxValue = 0) {
            return new TabSize((float)gridLength.Value, MinValue.ToFloat(), MaxValue.ToFloat(), gridLength.IsStar, gridLength.IsAuto);
        }

        public TabController(TabControl nativeTabControl, ITabControl tabControl, TabViewDataProvider dataProvider) {
            this.nativeTabControl = nativeTabControl;
            this.tabControl = tabControl;
            // With an interface type, DeclaredOnly returns only the properties declared on
            // ITabControl itself. Each name goes through ApplySettings so the native control
            // starts from the current state, and names that no handler recognizes are ignored.
            PropertyInfo[] properties = typeof(ITabControl).GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            for(int i = 0; i < properties.Length; i++) {
                ApplySettings(tabControl, properties[i].Name);
            }
            // The handlers are attached and the adapter is assigned only after the initial
            // settings have been pushed.
            nativeTabControl.TabItemSelected += NativeTabControlTabItemSelected;
            nativeTabControl.TabItemTapped += NativeTabControlTabItemTapped;
            nativeTabControl.Adapter = dataProvider;
        }

        /// <summary>
        /// Entry point for a single property change after construction; it does nothing while a
        /// native selection is being written back.
        /// </summary>
        public void UpdateControll(string propertyName) {
            ApplySettings(tabControl, propertyName);
        }

        void NativeTabControlTabItemSelected(object sender, TabControl.TabItemSelectedEventArgs e) {
            // Raising the flag first means that any ApplySettings call arriving during the
            // assignments below returns early instead of writing back to the native control.
            updateFromNative = true;
            tabControl.SelectedItemIndex = e.NewPosition;
            // A negative position means no selection, so SelectedItem is cleared. With an
            // ItemsSource, the selected item is the data object (the tab's BindingContext);
            // without one, it is the TabItem itself. For example, position 2 with an ItemsSource
            // gives GetTab(2).BindingContext.
            if((e.NewPosition < 0)) {
                tabControl.SelectedItem = null;
            } else if(tabControl.ItemsSource != null) {
                tabControl.SelectedItem = tabControl.GetTab(e.NewPosition).BindingContext;
            } else {
                tabControl.SelectedItem = tabControl.GetTab(e.NewPosition);
            }
            updateFromNative = false;
        }

        void NativeTabControlTabItemTapped(object sender, TabControl.TabItemTappedEventArgs e) {
            // The local copy lets the null check and the call use the same reference. The value
            // returned by RaiseItemHeaderTapped is written to the native event's Cancel flag.
            var control = tabControl;
            if(control != null)
                e.P1.Cancel = control.RaiseItemHeaderTapped(e.P0);
        }

        void ApplySettings(ITabControl tabView, string property) {
            if(updateFromNative) return;
            // The handlers are tried in this order, and || stops at the first one that returns
            // true, so each property name is processed by one group only. Moving a case to another
            // group can change which native setting it reaches.
            bool processed = ApplySizeProperties(tabView, property)
                || ApplyShadowAppearanceProperties(tabView, property)
                || ApplySelectedItemProperties(tabView, property)
                || ApplyItemHeaderProperties(tabView, property)
                || ApplyHeaderPanelProperties(tabView, property)
                || ApplyTabControlProperties(tabView, property);
        }

        bool ApplySizeProperties(ITabControl tabControl, string property) {
            switch(property) {
                // Each of the three height names rebuilds the native height from the current
                // height, min and max together, because TabSize carries all three. Changing only
                // the minimum therefore re-sends the value and the maximum too. Each tab is then
                // notified under its item-level property name.
                case nameof(TabControlDefaultSettings.ItemHeaderHeight):
                case nameof(TabControlDefaultSettings.ItemHeaderMaxHeight):
                case nameof(TabControlDefaultSettings.ItemHeaderMinHeight):
                    nativeTabControl.HeaderSettings.ItemHeaderHeight = ConvertGridLengthToTabSize(tabControl.ItemHeaderHeight, tabControl.ItemHeaderMinHeight, tabControl.ItemHeaderMaxHeight);
                    ApplyTabItemsParentProperties(tabControl, property);
                    return true;
                case nameof(TabControlDefaultSettings.ItemHeaderWidth):
                case nameof(TabControlDefaultSettings.ItemHeaderMaxWidth):
                case nameof(TabControlDefaultSettings.ItemHeaderMinWidth):
                    nativeTabControl.HeaderSettings.ItemHeaderWidth = ConvertGridLengthToTabSize(tabControl.ItemHeaderWidth, tabControl.ItemHeaderMinWidth, tabControl.ItemHeaderMaxWidth);
                    ApplyTabItemsParentProperties(tabControl, property);
                    return true;
                case nameof(TabControlDefaultSettings.HeaderPanelHeight):
                    // An Auto length is sent as -1; otherwise the numeric value is sent as a
                    // float. For example, Auto gives -1 and a fixed 56 gives 56f. Min and max are
                    // plain doubles and are narrowed directly.
                    nativeTabControl.HeaderPanelHeight = tabControl.HeaderPanelHeight.IsAuto ? -1 : (float)tabControl.HeaderPanelHeight.Value;
                    return true;
                case nameof(TabControlDefaultSettings.HeaderPanelMinHeight):
                    nativeTabControl.HeaderPanelMinHeight = (float)tabControl.HeaderPanelMinHeight;
                    return true;
                case nameof(TabControlDefaultSettings.HeaderPanelMaxHeight):
                    nativeTabControl.HeaderPanelMaxHeight = (float)tabControl.HeaderPanelMaxHeight;
                    return true;
                case nameof(TabControlDefaultSettings.HeaderPanelWidth):
                    nativeTabControl.HeaderPanelWidth = tabControl.HeaderPanelWidth.IsAuto ? -1 : (float)tabControl.HeaderPanelWidth.Value;
                    return true;
                case nameof(TabControlDefaultSettings.HeaderPanelMinWidth):
                    nativeTabControl.HeaderPanelMinWidth = (float)tabControl.HeaderPanelMinWidth;
                    return true;
                case nameof(TabControlDefaultSettings.HeaderPanelMaxWidth):
                    nativeTabControl.HeaderPanelMaxWidth = (float)tabControl.HeaderPanelMaxWidth;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Maps the control-level name to the matching TabItem property name. When there is none
        /// (null or empty), no tab is notified. Otherwise PropertyChanged is raised on every tab
        /// from index 0 to ItemsCount - 1, skipping indices where GetTab returns null.
        /// </summary>
        void ApplyTabItemsParentProperties(ITabControl tabControl, string property) {
            string itemProperty = TabItem.GetItemParentPropertyName(property);
            if(string.IsNullOrEmpty(itemProperty)) {
                return;
            }
            for(int ind = 0; ind < tabControl.ItemsCount; ind++)
                tabControl.GetTab(ind)?.RaisePropertyChanged(itemProperty);
        }

        /// <summary>
        /// Shadow height, color and radius come from ActualStyle, while visibility is read straight
        /// from the control. The color fills only the native start color, and the radius is
        /// truncated to int, so 4.7 becomes 4.
        /// </summary>
        bool ApplyShadowAppearanceProperties(ITabControl tabControl, string property) {
            switch(property) {
                case nameof(TabControlAppearanceSettings.HeaderPanelShadowHeight):
                    nativeTabControl.Appearance.HeaderPanelShadowHeight = (float)tabControl.ActualStyle.HeaderPanelShadowHeight;
                    return true;
                case nameof(TabControlAppearanceSettings.HeaderPanelShadowColor):
                    nativeTabControl.Appearance.HeaderPanelShadowColorStart = this.tabControl.ActualStyle.HeaderPanelShadowColor.ToAndroid();
                    return true;
                case nameof(TabControlAppearanceSettings.HeaderPanelShadowRadius):
                    nativeTabControl.Appearance.HeaderPanelShadowRadius = (int)tabControl.ActualStyle.HeaderPanelShadowRadius;
                    return true;
                case nameof(TabControlAppearanceSettings.IsHeaderPanelShadowVisible):
                    nativeTabControl.Appearance.HeaderPanelShadowVisibility = tabControl.IsHeaderPanelShadowVisible;
                    return true;
            }
            return false;
        }

        bool ApplySelectedItemProperties(ITabControl tabControl, string property) {
            switch(property) {
                case nameof(ITabControl.SelectedItem):
                    // With an ItemsSource, the selected object is found by walking the source and
                    // comparing with ==, which is reference equality for object, and the native
                    // index is set at each matching position. Without one, SelectedItem must be a
                    // TabItem to be mapped through GetIndex; anything else, including null, sets
                    // the native index to -1.
                    if(tabControl.ItemsSource != null) {
                        int index = 0;
                        foreach(object item in tabControl.ItemsSource) {
                            if(item == tabControl.SelectedItem)
                                nativeTabControl.SelectedItemIndex = index;
                            index++;
                        }
                    } else {
                        if(tabControl.SelectedItem != null && tabControl.SelectedItem is TabItem)
                            nativeTabControl.SelectedItemIndex = tabControl.GetIndex((TabItem)tabControl.SelectedItem);
                        else
                            nativeTabControl.SelectedItemIndex = -1;                        
                    }
                    return true;
                case nameof(ITabControl.SelectedItemIndex):
                    nativeTabControl.SelectedItemIndex = tabControl.SelectedItemIndex;
                    return true;
                // Selected header colors come from ActualStyle and are converted with ToAndroid.
                // The indicator height and visibility are read from the control directly.
                case nameof(TabControlAppearanceSettings.SelectedItemHeaderIconColor):
                    nativeTabControl.Appearance.HeaderItemAppearance.SelectedIconColor = this.tabControl.ActualStyle.SelectedItemHeaderIconColor.ToAndroid();
                    return true;
                case nameof(TabControlAppearanceSettings.SelectedItemHeaderTextColor):
                    nativeTabControl.Appearance.HeaderItemAppearance.SelectedItemHeaderColor = this.tabControl.ActualStyle.SelectedItemHeaderTextColor.ToAndroid();
                    return true;
                case nameof(TabControlAppearanceSettings.SelectedItemHeaderBackgroundColor):
                    nativeTabControl.Appearance.HeaderItemAppearance.SelectedItemHeaderBackgroundColor = this.tabControl.ActualStyle.SelectedItemHeaderBackgroundColor.ToAndroid();
                    return true;
                case nameof(TabControlAppearanceSettings.SelectedItemIndicatorColor):
                    nativeTabControl.Appearance.HeaderIndicatorColor = this.tabControl.ActualStyle.SelectedItemIndicatorColor.ToAndroid();
                    return true;
                case nameof(TabControlAppearanceSettings.SelectedItemIndicatorHeight):
                    nativeTabControl.Appearance.HeaderIndicatorHeight = (float)tabControl.SelectedItemIndicatorHeight;
                    return true;
                case nameof(TabControlAppearanceSettings.IsSelectedItemIndicatorVisible):
                    nativeTabControl.Appearance.HeaderIndicatorVisibility = tabControl.IsSelectedItemIndicatorVisible;
                    return true;
            }
            return false;
        }

        bool ApplyItemHeaderProperties(ITabControl tabControl, string property) {
            switch(property) {
                // Enum settings go through the TabItemController.convert overloads, while the
                // placement on selection is sent as the enum's underlying integer.
                case nameof(TabControlDefaultSettings.ItemHeaderVisibleElements):
                    nativeTabControl.HeaderSettings.ItemHeaderVisibleElements = TabItemController.convert(tabControl.ItemHeaderVisibleElements);
                    return true;
                case nameof(TabControlDefaultSettings.ItemHeaderIconPosition):
                    nativeTabControl.HeaderSettings.ItemHeaderIconPosition = TabItemController.convert(tabControl.ItemHeaderIconPosition);
                    return true;
                case nameof(TabControlDefaultSettings.ItemHeaderPlacementOnSelection):
                    nativeTabControl.IndicatorScrollAlignment = (int)tabControl.ItemHeaderPlacementOnSelection;
                    return true;
                case nameof(TabControlAppearanceSettings.ItemHeaderTextColor):
                    nativeTabControl.Appearance.HeaderItemAppearance.ItemHeaderColor = this.tabControl.ActualStyle.ItemHeaderTextColor.ToAndroid();
                    return true;
                case nameof(TabControlAppearanceSettings.ItemHeaderIconColor):
                    nativeTabControl.Appearance.HeaderItemAppearance.IconColor = this.tabControl.ActualStyle.ItemHeaderIconColor.ToAndroid();
                    return true;
                // A change to any of the three font settings rebuilds the typeface from all three
                // current style values, so they stay consistent. The font size is also sent
                // separately as a float.
                case nameof(TabControlAppearanceSettings.ItemHeaderFontAttributes):
                case nameof(TabControlAppearanceSettings.ItemHeaderFontSize):
                case nameof(TabControlAppearanceSettings.ItemHeaderFontFamily):
                    nativeTabControl.Appearance.HeaderItemAppearance.ItemHeaderFont = DevExpress.XamarinForms.Navigation.Internal.FontBuilder.CreateFont(this.tabControl.ActualStyle.ItemHeaderFontAttributes, this.tabControl.ActualStyle.ItemHeaderFontFamily, this.tabControl.ActualStyle.ItemHeaderFontSize).ToTypeface();
                    nativeTabControl.Appearance.HeaderItemAppearance.ItemHeaderFontSize = this.tabControl.ItemHeaderFontSize.ToFloat();
                    return true;
                case nameof(TabControlAppearanceSettings.ItemHeaderPadding):
                    nativeTabControl.Appearance.HeaderItemAppearance.ItemHeaderPadding = ConvertThicknessToPadding(this.tabControl.ActualStyle.ItemHeaderPadding);
                    return true;
                case nameof(TabControlAppearanceSettings.ItemHeaderIconSpacing):
                    nativeTabControl.Appearance.HeaderItemAppearance.ItemHeaderIconSpacing = (float)this.tabControl.ActualStyle.ItemHeaderIconSpacing;
                    return true;
            }
            return false;
        }

        bool ApplyHeaderPanelProperties(ITabControl tabControl, string property) {
            switch(property) {
                // Position is converted with TabItemController.convert, and content alignment is
                // cast to its underlying integer. The spacing, indent and background color below
                // come from ActualStyle.
                case nameof(TabControlDefaultSettings.HeaderPanelPosition):
                    nativeTabControl.HeaderPanelPosition = TabItemController.convert(tabControl.HeaderPanelPosition);
                    return true;
                case nameof(TabControlDefaultSettings.HeaderPanelContentAlignment):
                    nativeTabControl.HeaderPanelContentAlignment = (int)tabControl.HeaderPanelContentAlignment;
                    return true;

                case nameof(TabControlAppearanceSettings.HeaderPanelItemSpacing):
                    nativeTabControl.Appearance.HeaderPanelItemSpacing = (float)this.tabControl.ActualStyle.HeaderPanelItemSpacing;
                    return true;
                case nameof(TabControlAppearanceSettings.HeaderPanelIndent):
                    nativeTabControl.Appearance.HeaderPanelIndent = (float)this.tabControl.ActualStyle.HeaderPanelIndent;
                    return true;
                case nameof(TabControlAppearanceSettings.HeaderPanelBackgroundColor):
                    nativeTabControl.Appearance.HeaderPanelBackgroundColor = this.tabControl.ActualStyle.HeaderPanelBackgroundColor.ToAndroid();
                    return true;
            }
            return false;
        }

        bool ApplyTabControlProperties(ITabControl tabControl, string property) {
            switch(property) {
                case nameof(ITabControl.ScrollAnimationEnabled):
                    nativeTabControl.ScrollAnimationEnabled = tabControl.ScrollAnimationEnabled;
                    return true;
                case nameof(ITabControl.SwipeEnabled):
                    nativeTabControl.SwipeEnabled = tabControl.SwipeEnabled;
                    return true;
                // The background is set from the ActualStyle color rather than from the control's
                // own BackgroundColor property.
                case nameof(ITabControl.BackgroundColor):
                    nativeTabControl.SetBackgroundColor(this.tabControl.ActualStyle.BackgroundColor.ToAndroid());
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only the two native event handlers are detached; neither the native control nor its
        /// adapter is disposed here.
        /// </summary>
        public void Dispose() {
            if(nativeTabControl != null) {
                nativeTabControl.TabItemSelected -= NativeTabControlTabItemSelected;
                nativeTabControl.TabItemTapped -= NativeTabControlTabItemTapped;
            }
        }
    }
}
