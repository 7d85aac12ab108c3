/*
 * Maps the Forms-level popup enums and margins onto the types the native dropdown container
 * expects. Each enum converter maps member by member, and a value its switch does not list becomes
 * the target enum cast from -1. ToRect converts a Thickness from device-independent units to whole
 * pixels using the given context's density, truncating fractions.
 */
using Android.Content;
using Android.Graphics;
using DevExpress.Xamarin.Android.Dropdown;
using Xamarin.Forms.Platform.Android;
using NPlacement = DevExpress.Xamarin.Android.Dropdown.DXPlacement;

namespace DevExpress.XamarinForms.Popup.Android {
    static class TypeExtensions {
        public static NPlacement ToDXPlacement(this Placement value) {
            switch (value) {
                case Placement.Left:
                    return NPlacement.Left;
                case Placement.Top:
                    return NPlacement.Top;
                case Placement.Right:
                    return NPlacement.Right;
                case Placement.Bottom:
                    return NPlacement.Bottom;
            }
            // Reached only for a value that none of the four cases matches.
            return (NPlacement)(-1);
        }
        public static DXDropdownVerticalAlignment ToDXDropdownVerticalAlignment(this PopupVerticalAlignment value) {
            switch (value) {
                case PopupVerticalAlignment.Default:
                    return DXDropdownVerticalAlignment.Default;
                case PopupVerticalAlignment.Top:
                    return DXDropdownVerticalAlignment.Top;
                case PopupVerticalAlignment.Center:
                    return DXDropdownVerticalAlignment.Center;
                case PopupVerticalAlignment.Bottom:
                    return DXDropdownVerticalAlignment.Bottom;
            }
            return (DXDropdownVerticalAlignment)(-1);
        }
        public static DXDropdownHorizontalAlignment ToDXDropdownHorizontalAlignment(this PopupHorizontalAlignment value) {
            switch (value) {
                case PopupHorizontalAlignment.Default:
                    return DXDropdownHorizontalAlignment.Default;
                case PopupHorizontalAlignment.Left:
                    return DXDropdownHorizontalAlignment.Left;
                case PopupHorizontalAlignment.Center:
                    return DXDropdownHorizontalAlignment.Center;
                case PopupHorizontalAlignment.Right:
                    return DXDropdownHorizontalAlignment.Right;
                case PopupHorizontalAlignment.Stretch:
                    return DXDropdownHorizontalAlignment.Stretch;
            }
            return (DXDropdownHorizontalAlignment)(-1);
        }
        /// <summary>
        /// Thickness edges go into the Rect's left, top, right and bottom fields as four insets,
        /// not as corner coordinates. For example, a Thickness of 8 on a density-2 screen gives 16
        /// on every side.
        /// </summary>
        public static Rect ToRect(this global::Xamarin.Forms.Thickness value, Context context) {
            return new Rect(
                (int)context.ToPixels(value.Left),
                (int)context.ToPixels(value.Top),
                (int)context.ToPixels(value.Right),
                (int)context.ToPixels(value.Bottom));
        }
    }
}
