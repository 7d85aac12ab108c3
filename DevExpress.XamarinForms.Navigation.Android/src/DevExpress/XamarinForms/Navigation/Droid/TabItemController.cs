/*
 * Keeps one Android tab header model and the tab's native content view in step with a
 * Xamarin.Forms TabItem. At setup, ApplySettings(HeaderItemModel) replays every public property
 * declared directly on TabItem with isInit true. After that, each PropertyChanged from the item is
 * routed the same way with isInit false. The router tries the content, layout, size, appearance
 * and selected-appearance handlers in that order, and the first one that recognises the property
 * name handles it. CachedNativeHeader and CachedNativeView, held by the base class, are the shared
 * state: content changes clear them and raise events, while every other handler writes into the
 * cached header's appearance.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics.Drawables;
using ImageConverter = DevExpress.XamarinForms.Core.Android.ImageConverter;
using Com.Devexpress.Navigation.Tabs.Models;
using TabControl = DevExpress.XamarinForms.Navigation.Internal.TabControl;
using System.ComponentModel;
using System;
using System.Threading.Tasks;
using System.Reflection;

namespace DevExpress.XamarinForms.Navigation.Droid
{
    public class TabItemController : Internal.TabItemController<HeaderItemModel, Android.Views.View>
    {
        public TabItemController(TabItem tabItem) : base(tabItem) { }

        /// <summary>
        /// Uses the passed header only for the null check and re-applies state from this.xfTabItem.
        /// With DeclaredOnly, reflection yields only properties declared on TabItem itself, so
        /// inherited properties are not replayed. Names that no handler knows fall through with no
        /// effect.
        /// </summary>
        protected override void ApplySettings(HeaderItemModel cachedNativeHeader)
        {
            if (cachedNativeHeader == null)
                return;

            var properties = typeof(TabItem).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            foreach (var property in properties)
            {
                this.ApplySettings(this.xfTabItem, property.Name, true);
            }
        }

        /// <summary>
        /// Returns true when the name is a content property. During the initial replay, Content and
        /// HeaderContent are left alone, so building the header does not immediately discard it. On
        /// later changes the matching cache is dropped and an event is raised so that whatever
        /// listens can rebuild it.
        /// </summary>
        bool ApplyContentProperties(TabItem tabItem, string propertyName, bool isInit)
        {
            switch (propertyName)
            {
                case nameof(TabItem.Content):
                    if (!isInit)
                    {
                        // Cleared before the event is raised, so anything reacting to the event no
                        // longer sees the old view.
                        this.CachedNativeView = null;
                        this.RaiseItemContentChanged();
                    }
                    return true;
                case nameof(TabItem.HeaderContent):
                    if (!isInit)
                    {
                        // Once the header is null, ApplySettings ignores every property except
                        // Content until a new header is cached.
                        this.CachedNativeHeader = null;
                        this.RaiseItemHeaderContentChanged();
                    }
                    return true;
                case nameof(TabItem.HeaderText):
                    this.CachedNativeHeader.Text = tabItem.GetHeaderText();
                    return true;
                case nameof(TabItem.HeaderIcon):
                    // The icon is converted off the calling thread and assigned later on the main
                    // thread, so this case returns true before the icon exists. The null check
                    // inside covers a header that was cleared by a HeaderContent change or by
                    // Dispose while the conversion ran.
                    Task.Factory.StartNew(async () =>
                    {
                        var icon = await ImageConverter.ToDrawableAsync(tabItem.GetHeaderIcon());
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (this.CachedNativeHeader != null)
                                this.CachedNativeHeader.Icon = icon;
                        });
                    }).ConfigureAwait(false);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Handles header arrangement: visible elements, icon position, icon spacing and padding. A
        /// NaN spacing resets the native spacing instead of setting it, and a padding of new
        /// Thickness(double.NaN) is treated as unset and sends null. For example, a spacing of 4.0
        /// is sent as 4f.
        /// </summary>
        bool ApplyLayoutProperties(TabItem tabItem, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(TabItem.HeaderVisibleElements):
                    this.CachedNativeHeader.HeaderVisibleElements = convert(tabItem.HeaderVisibleElements);
                    return true;
                case nameof(TabItem.HeaderIconPosition):
                    this.CachedNativeHeader.HeaderIconPosition = convert(tabItem.HeaderIconPosition);
                    return true;
                case nameof(TabItem.HeaderIconSpacing):
                    if (double.IsNaN(tabItem.HeaderIconSpacing))
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderIconSpacing();
                    }
                    else
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ItemHeaderIconSpacing = (float)tabItem.HeaderIconSpacing;
                    }
                    return true;
                case nameof(TabItem.HeaderPadding):
                    var padding = tabItem.HeaderPadding;
                    if (padding == new Thickness(double.NaN))
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ItemHeaderPadding = null;
                    }
                    else
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ItemHeaderPadding = TabController.ConvertThicknessToPadding(padding);
                    }
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Maps the Forms icon position onto the native enum one to one. Default, and any value
        /// outside the four named sides, becomes the native Default.
        /// </summary>
        public static Com.Devexpress.Navigation.Common.Position convert(Position headerIconPosition)
        {
            switch (headerIconPosition)
            {
                case Position.Top:
                    return Com.Devexpress.Navigation.Common.Position.Top;
                case Position.Bottom:
                    return Com.Devexpress.Navigation.Common.Position.Bottom;
                case Position.Left:
                    return Com.Devexpress.Navigation.Common.Position.Left;
                case Position.Right:
                    return Com.Devexpress.Navigation.Common.Position.Right;
                case Position.Default:
                default:
                    return Com.Devexpress.Navigation.Common.Position.Default;
            }
        }

        /// <summary>
        /// Uses the same one-to-one mapping for visible header elements, with Default and unknown
        /// values falling back to the native Default.
        /// </summary>
        public static Com.Devexpress.Navigation.Common.HeaderElements convert(DevExpress.XamarinForms.Navigation.HeaderElements headerVisibleElements)
        {
            switch (headerVisibleElements)
            {
                case DevExpress.XamarinForms.Navigation.HeaderElements.Text:
                    return Com.Devexpress.Navigation.Common.HeaderElements.Text;
                case DevExpress.XamarinForms.Navigation.HeaderElements.Icon:
                    return Com.Devexpress.Navigation.Common.HeaderElements.Icon;
                case DevExpress.XamarinForms.Navigation.HeaderElements.TextAndIcon:
                    return Com.Devexpress.Navigation.Common.HeaderElements.TextAndIcon;
                case DevExpress.XamarinForms.Navigation.HeaderElements.Default:
                default:
                    return Com.Devexpress.Navigation.Common.HeaderElements.Default;
            }
        }

        /// <summary>
        /// A change to any header height or width property, requested or actual, recomputes that
        /// whole dimension from the three Actual values, so the size, min and max always travel
        /// together. The native size is set to null only when the requested length is the default
        /// and both actual bounds are NaN. For example, HeaderHeight left at default with
        /// ActualHeaderMinHeight 40 still passes (ActualHeaderHeight, 40, NaN) to
        /// ConvertGridLengthToTabSize.
        /// </summary>
        private bool ApplySizeProperties(TabItem tabItem, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(TabItem.HeaderHeight):
                case nameof(TabItem.HeaderMaxHeight):
                case nameof(TabItem.HeaderMinHeight):
                case nameof(TabItem.ActualHeaderHeight):
                case nameof(TabItem.ActualHeaderMaxHeight):
                case nameof(TabItem.ActualHeaderMinHeight):
                    if (tabItem.HeaderHeight.IsDefault && double.IsNaN(tabItem.ActualHeaderMinHeight) && double.IsNaN(tabItem.ActualHeaderMaxHeight))
                    {
                        this.CachedNativeHeader.SetHeaderHeight(null);
                    }
                    else
                    {
                        this.CachedNativeHeader.SetHeaderHeight(TabController.ConvertGridLengthToTabSize(tabItem.ActualHeaderHeight, tabItem.ActualHeaderMinHeight, tabItem.ActualHeaderMaxHeight));
                    }
                    return true;

                case nameof(TabItem.HeaderWidth):
                case nameof(TabItem.HeaderMaxWidth):
                case nameof(TabItem.HeaderMinWidth):
                case nameof(TabItem.ActualHeaderWidth):
                case nameof(TabItem.ActualHeaderMaxWidth):
                case nameof(TabItem.ActualHeaderMinWidth):
                    if (tabItem.HeaderWidth.IsDefault && double.IsNaN(tabItem.ActualHeaderMinWidth) && double.IsNaN(tabItem.ActualHeaderMaxWidth))
                    {
                        this.CachedNativeHeader.SetHeaderWidth(null);
                    }
                    else
                    {
                        this.CachedNativeHeader.SetHeaderWidth(TabController.ConvertGridLengthToTabSize(tabItem.ActualHeaderWidth, tabItem.ActualHeaderMinWidth, tabItem.ActualHeaderMaxWidth));
                    }
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Handles the unselected header colours, icon spacing and font. A colour equal to
        /// Color.Default resets the native value rather than writing one. Other colours are
        /// converted with ToAndroid and cast to the packed int form that the native appearance
        /// stores.
        /// </summary>
        private bool ApplyAppearanceProperties(TabItem tabItem, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(TabItem.HeaderTextColor):
                    if(this.CachedNativeHeader != null)
                    {
                        if(tabItem.HeaderTextColor == Xamarin.Forms.Color.Default)
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderColor();
                        }
                        else
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ItemHeaderColor = (int)tabItem.HeaderTextColor.ToAndroid();
                        }
                    }
                    return true;
                case nameof(TabItem.HeaderIconColor):
                    if (this.CachedNativeHeader != null)
                    {
                        if(tabItem.HeaderIconColor == Xamarin.Forms.Color.Default)
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ResetIconColor();
                        }
                        else
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.IconColor = (int)tabItem.HeaderIconColor.ToAndroid();
                        }
                    }
                    return true;
                case nameof(TabItem.HeaderIconSpacing):
                    if (this.CachedNativeHeader != null)
                    {
                        if (double.IsNaN(tabItem.HeaderIconSpacing))
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderIconSpacing();
                        }
                        else
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ItemHeaderIconSpacing = (float)tabItem.HeaderIconSpacing;
                        }
                    }
                    return true;
                // The three font properties share one case: the typeface is rebuilt from
                // attributes, family and size together. It is reset only when the attributes are
                // None and no family is set, so a bold font with no family still gets a built
                // typeface.
                case nameof(TabItem.HeaderFontAttributes):
                case nameof(TabItem.HeaderFontSize):
                case nameof(TabItem.HeaderFontFamily):
                    if (tabItem.HeaderFontAttributes == FontAttributes.None && tabItem.HeaderFontFamily == null)
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderFont();
                    }
                    else
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ItemHeaderFont = Internal.FontBuilder.CreateFont(tabItem.HeaderFontAttributes, tabItem.HeaderFontFamily, tabItem.HeaderFontSize).ToTypeface();
                    }
                    // Size is handled separately from the typeface. A negative size resets the
                    // native size, while NaN is not below zero, so it reaches ToFloat and is sent
                    // as -1f.
                    if (tabItem.HeaderFontSize < 0)
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ResetItemHeaderFontSize();
                    }
                    else
                    {
                        this.CachedNativeHeader.HeaderItemAppearance.ItemHeaderFontSize = tabItem.HeaderFontSize.ToFloat();
                    }
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Applies the colours used while the tab is selected, following the same rule as the
        /// unselected colours: Color.Default means reset.
        /// </summary>
        private bool ApplySelectedAppearanceProperties(TabItem tabItem, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(TabItem.SelectedHeaderIconColor):
                    if (this.CachedNativeHeader != null)
                    {
                        if (tabItem.SelectedHeaderIconColor == Xamarin.Forms.Color.Default)
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ResetSelectedIconColor();
                        }
                        else
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.SelectedIconColor = (int)tabItem.SelectedHeaderIconColor.ToAndroid();
                        }
                    }
                    return true;
                case nameof(TabItem.SelectedHeaderBackgroundColor):
                    if (this.CachedNativeHeader != null)
                    {
                        if (tabItem.SelectedHeaderBackgroundColor == Xamarin.Forms.Color.Default)
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ResetSelectedItemHeaderBackgroundColor();
                        }
                        else
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.SelectedItemHeaderBackgroundColor = (int)tabItem.SelectedHeaderBackgroundColor.ToAndroid();
                        }
                    }
                    return true;
                case nameof(TabItem.SelectedHeaderTextColor):
                    if (this.CachedNativeHeader != null)
                    {
                        if (tabItem.SelectedHeaderTextColor == Xamarin.Forms.Color.Default)
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.ResetSelectedItemHeaderColor();
                        }
                        else
                        {
                            this.CachedNativeHeader.HeaderItemAppearance.SelectedItemHeaderColor = (int)tabItem.SelectedHeaderTextColor.ToAndroid();
                        }
                    }
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Changes from any sender that is not a TabItem are ignored. Real changes are replayed
        /// with isInit false so that content changes invalidate the caches.
        /// </summary>
        protected override void TabItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var tabItem = sender as TabItem;
            if (tabItem == null)
                return;

            this.ApplySettings(tabItem, e.PropertyName, false);
        }

        /// <summary>
        /// Central router. Without a cached header, only Content is let through, because every
        /// other handler writes into the header. The handlers are tried in a fixed order and stop
        /// at the first one that claims the name.
        /// </summary>
        void ApplySettings(TabItem tabItem, string propertyName, bool isInit)
        {
            if (this.CachedNativeHeader == null && propertyName != nameof(TabItem.Content))
                return;

            if (this.ApplyContentProperties(tabItem, propertyName, isInit))
            {
                return;
            }
            else if (this.ApplyLayoutProperties(tabItem, propertyName))
            {
                return;
            }
            else if (this.ApplySizeProperties(tabItem, propertyName))
            {
                return;
            }
            else if (this.ApplyAppearanceProperties(tabItem, propertyName))
            {
                return;
            }
            else if (this.ApplySelectedAppearanceProperties(tabItem, propertyName))
            {
                return;
            }
        }

        /// <summary>
        /// Disposes and clears both native caches before the base class does its own cleanup.
        /// Nulling the header also makes any pending icon assignment skip.
        /// </summary>
        public override void Dispose()
        {
            if(this.CachedNativeView != null)
            {
                this.CachedNativeView?.Dispose();
                this.CachedNativeView = null;
            }
            if(this.CachedNativeHeader != null)
            {
                this.CachedNativeHeader?.Dispose();
                this.CachedNativeHeader = null;
            }
            base.Dispose();
        }
    }

    internal static class SettingsExtensions
    {
        /// <summary>
        /// Turns a double into the float the native side takes, using -1f for NaN. For example,
        /// 14.0 becomes 14f and NaN becomes -1f.
        /// </summary>
        public static float ToFloat(this double value)
        {
            if (double.IsNaN(value))
                return -1f;
            else
                return (float)value;
        }
    }
}
