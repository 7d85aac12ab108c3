/*
 * Converts Xamarin.Forms layout and text alignment values into Android gravity flags. Both are
 * pure extension methods, and each throws ArgumentException for any enum value that has no case.
 */
using System;
using Android.Views;
using Xamarin.Forms;
using FormsColor = Xamarin.Forms.Color;
using TextAlignment = Xamarin.Forms.TextAlignment;

namespace DevExpress.XamarinForms.Editors.Android {
    static class AlignmentHelper {
        /// <summary>
        /// Start maps to top and End maps to bottom, both centered horizontally, so the alignment
        /// acts as a vertical placement. Center and Fill both give full centering.
        /// </summary>
        public static GravityFlags ToGravity(this LayoutAlignment self) {
            switch(self) {
                case LayoutAlignment.Start:
                    return GravityFlags.CenterHorizontal | GravityFlags.Top;
                case LayoutAlignment.End:
                    return GravityFlags.CenterHorizontal | GravityFlags.Bottom;
                case LayoutAlignment.Center:
                    return GravityFlags.Center;
                case LayoutAlignment.Fill:
                    return GravityFlags.Center;
            }
            throw new ArgumentException("Cannot convert the specified 'LayoutAlignment' value.", "self");
        }
        /// <summary>
        /// Horizontal alignment is OR-ed with the caller's vertical flags. For example, End with
        /// Top gives End|Top, and End alone gives End|CenterVertical.
        /// </summary>
        public static GravityFlags ToDroidTextGravity(this TextAlignment self, GravityFlags verticalFlags = GravityFlags.CenterVertical) {
            switch(self) {
                case TextAlignment.Start:
                    return GravityFlags.Start | verticalFlags;
                case TextAlignment.End:
                    return GravityFlags.End | verticalFlags;
                case TextAlignment.Center:
                    return GravityFlags.CenterHorizontal | verticalFlags;
            }
            throw new ArgumentException("Cannot convert the specified 'TextAlignment' value.", "self");
        }
    }
}
