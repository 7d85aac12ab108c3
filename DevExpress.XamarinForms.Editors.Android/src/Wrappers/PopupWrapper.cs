/*
 * Connects a DXPopup Forms element to a native dropdown container on Android. CreateNativeView
 * builds the container, registers one listener object for its open, animation and coercion
 * callbacks, and returns an invisible empty view as the element's native view; the popup content
 * itself is shown through the container. Property changes flow through ApplyPropertyChange, which
 * copies each element or theme value into the container and converts units to pixels. Connect and
 * UpdateAll push every public DXPopup property through it, and UpdateTheme reapplies the
 * theme-driven ones. Disconnect releases the content, the listeners and the container.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.Xamarin.Android.Dropdown;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Popup;
using DevExpress.XamarinForms.Popup.Android;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
namespace DevExpress.XamarinForms.Editors.Wrappers {
    class PopupWrapper : DXViewWrapper<DXPopup, View> {
        View placementTargetNativeView;
        Popup.Android.PopupContentRendererContainer contentRendererContainer;

        public DXDropdownContainer DropDownContainer { get; private set; }

        public override View CreateNativeView() {
            // ApplyPropertyChange and the update methods use DropDownContainer without a null
            // check, so they rely on it existing between this call and Disconnect.
            DropDownContainer = new DXDropdownContainer(Context);

            // One object implements all three listener interfaces, so the same instance fills each
            // slot.
            DXPopupListenerImplementation dxPopupListenerImplementation = new DXPopupListenerImplementation(this);
            DropDownContainer.Listener = dxPopupListenerImplementation;
            DropDownContainer.AnimationListener = dxPopupListenerImplementation;
            DropDownContainer.CoerceListener = dxPopupListenerImplementation;

            return new EmptyView(Context);
        }

        public override void Connect() {
            base.Connect();
            AssignProperties();
        }

        /// <summary>
        /// The content renderer container is disposed before the dropdown drops its ContentView.
        /// Listeners are cleared before the container is disposed, so the container can no longer
        /// call back into the element.
        /// </summary>
        public override void Disconnect() {
            placementTargetNativeView = null;
            if(contentRendererContainer != null) {
                contentRendererContainer.Dispose();
                contentRendererContainer = null;
            }
            if(DropDownContainer != null) {
                DropDownContainer.Listener = null;
                DropDownContainer.AnimationListener = null;
                DropDownContainer.CoerceListener = null;
                DropDownContainer.AllowAnimation = false;
                DropDownContainer.ContentView = null;
                DropDownContainer.Dispose();
                DropDownContainer = null;
            }
            base.Disconnect();
        }

        /// <summary>
        /// Base handling runs first, then the popup-specific mapping.
        /// </summary>
        public override void UpdateValue(string property) {
            base.UpdateValue(property);
            ApplyPropertyChange(property);
        }

        public override void UpdateAll() {
            AssignProperties();
        }

        /// <summary>
        /// Reapplies only values read from DefaultThemeStyle. ShadowVerticalOffset alone is enough
        /// for the shadow offset, because its case rebuilds both the horizontal and the vertical
        /// parts.
        /// </summary>
        public override void UpdateTheme() {
            ApplyPropertyChange("PlacementVerticalThreshold");
            ApplyPropertyChange("CornerRadius");
            ApplyPropertyChange("ShadowColor");
            ApplyPropertyChange("ShadowRadius");
            ApplyPropertyChange("ShadowVerticalOffset");
            ApplyPropertyChange("ScrimColor");
            ApplyPropertyChange("AnimationDuration");
            ApplyPropertyChange(nameof(Element.BackgroundColor));
        }

        void AssignProperties() {
            // A full refresh is driven by reflection: each public instance property name of
            // DXPopup goes to ApplyPropertyChange, and names without a case fall through to
            // base.UpdateValue. Theme-only cases such as "CornerRadius" are reached here only if
            // DXPopup has public properties with those names.
            PropertyInfo[] properties = typeof(DXPopup).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach(PropertyInfo propertyInfo in properties) {
                ApplyPropertyChange(propertyInfo.Name);
            }
        }

        void ApplyPropertyChange(string propertyName) {
            switch(propertyName) {
                // Setting DropdownOpen asks the container to open or close; the listener callbacks
                // then write the resulting state back into IsOpen.
                case nameof(Element.IsOpen):
                    DropDownContainer.DropdownOpen = Element.IsOpen;
                    break;
                case nameof(Element.Content):
                    UpdateContentView();
                    break;
                case nameof(Element.PlacementTarget):
                    UpdatePlacementTarget();
                    break;
                case nameof(Element.Placement):
                    DropDownContainer.Placement = Element.Placement.ToDXPlacement();
                    break;
                case nameof(Element.HorizontalAlignment):
                    DropDownContainer.HorizontalAlignment = Element.HorizontalAlignment.ToDXDropdownHorizontalAlignment();
                    break;
                case nameof(Element.VerticalAlignment):
                    DropDownContainer.VerticalAlignment = Element.VerticalAlignment.ToDXDropdownVerticalAlignment();
                    break;
                // The threshold comes from the theme style's actual value rather than from an
                // element property; it is converted to pixels and truncated.
                case "PlacementVerticalThreshold":
                    DropDownContainer.PlacementVerticalThreshold = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualPlacementVerticalThreshold);
                    break;
                case nameof(Element.PlacementHorizontalThreshold):
                    DropDownContainer.PlacementHorizontalThreshold = (int)Context.DXToPixels(Element.PlacementHorizontalThreshold);
                    break;
                case nameof(Element.MinimumHeightRequest):
                    DropDownContainer.MinHeight = (int)Context.DXToPixels(Element.MinimumHeightRequest);
                    break;
                case nameof(Element.MinimumWidthRequest):
                    DropDownContainer.MinWidth = (int)Context.DXToPixels(Element.MinimumWidthRequest);
                    break;
                case "CornerRadius":
                    // The container takes a single radius, so only the top-left corner of the
                    // theme's CornerRadius is used.
                    DropDownContainer.CornerRadius = Context.DXToPixels(Element.DefaultThemeStyle.ActualCornerRadius.TopLeft);
                    break;
                case "ShadowColor":
                    // Colors are passed as packed ARGB integers.
                    DropDownContainer.ShadowColor = (int)Element.DefaultThemeStyle.ActualShadowColor.ToAndroid();
                    break;
                case "ShadowRadius":
                    DropDownContainer.ShadowRadius = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualShadowRadius);
                    break;
                // Either offset name rebuilds the whole offset from both theme values; for
                // example, 0 and 2 units at density 2 give an offset of (0, 4) pixels.
                case "ShadowHorizontalOffset":
                case "ShadowVerticalOffset":
                    DropDownContainer.ShadowOffset = new DevExpress.Xamarin.Android.Dropdown.Utils.Offset(
                        (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualShadowHorizontalOffset),
                        (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualShadowVerticalOffset));
                    break;
                case "ScrimColor":
                    DropDownContainer.ScrimColor = (int)Element.DefaultThemeStyle.ActualScrimColor.ToAndroid();
                    break;
                case "AnimationDuration":
                    // The TimeSpan becomes whole milliseconds, and any fractional part is dropped.
                    DropDownContainer.AnimationDuration = (long)Element.DefaultThemeStyle.ActualAnimationDuration.TotalMilliseconds;
                    break;
                case nameof(Element.AllowAnimation):
                    DropDownContainer.AllowAnimation = Element.AllowAnimation;
                    break;
                case nameof(Element.AllowShadow):
                    DropDownContainer.AllowShadow = Element.AllowShadow;
                    break;
                case nameof(Element.AllowScrim):
                    DropDownContainer.AllowScrim = Element.AllowScrim;
                    break;
                // Uses the theme style's actual background color rather than reading
                // Element.BackgroundColor directly.
                case nameof(Element.BackgroundColor):
                    DropDownContainer.BackgroundColor = (int)Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid();
                    break;
                case nameof(Element.Margin):
                    DropDownContainer.Margin = Element.Margin.ToRect(Context);
                    break;
                // Any other name goes to the base wrapper's handling.
                default:
                    base.UpdateValue(propertyName);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the content from scratch on every Content change. The old container is released
        /// first, and disposing it also disposes its renderer. A new renderer is then created and
        /// wrapped, so Forms measurement and layout drive the native content.
        /// </summary>
        void UpdateContentView() {
            if(contentRendererContainer != null) {
                contentRendererContainer.Dispose();
                contentRendererContainer = null;
            }
            if(Element.Content == null) {
                DropDownContainer.ContentView = null;
            } else {
                // Setting Parent to the popup makes the content part of the popup's element tree
                // before its renderer is created.
                Element.Content.Parent = Element;
                IVisualElementRenderer renderer = Platform.CreateRendererWithContext(Element.Content, Context);
                // Attaching the renderer to the content element lets Platform.GetRenderer find it
                // later.
                Platform.SetRenderer(Element.Content, renderer);
                contentRendererContainer = new Popup.Android.PopupContentRendererContainer(Context, renderer);
                DropDownContainer.ContentView = contentRendererContainer;
            }
        }

        /// <summary>
        /// Placement uses the native view of the target's renderer; for a ViewRenderer its inner
        /// Control is used instead of the wrapping view. If the target has no renderer yet,
        /// placement is cleared, and it is resolved again only when PlacementTarget changes or all
        /// properties are reassigned.
        /// </summary>
        void UpdatePlacementTarget() {
            if(Element.PlacementTarget == null) {
                DropDownContainer.PlacementTarget = null;
                placementTargetNativeView = null;
            } else {
                IVisualElementRenderer placementTargetRenderer = Platform.GetRenderer(Element.PlacementTarget);
                if(placementTargetRenderer == null) {
                    placementTargetNativeView = null;
                    DropDownContainer.PlacementTarget = null;
                } else {
                    if(placementTargetRenderer is ViewRenderer viewRenderer)
                        placementTargetNativeView = viewRenderer.Control;
                    else
                        placementTargetNativeView = placementTargetRenderer.View;
                    DropDownContainer.PlacementTarget = placementTargetNativeView;
                }
            }
        }
    }
}
