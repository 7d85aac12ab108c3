/*
 * Binds a Java formatter callback that turns an hour, a minute and a 24-hour flag into a
 * CharSequence rather than a managed string.
 */
using System;
using Android.Text;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
    [Register("com/devexpress/editors/TimeFormatter", "", "DevExpress.Xamarin.Android.Editors.ITimeFormatterInvoker")]
    public interface ITimeFormatter : IJavaObject, IDisposable, IJavaPeerable {
        [Register("format", "(IIZ)Ljava/lang/CharSequence;", "GetFormat_IIZHandler:DevExpress.Xamarin.Android.Editors.ITimeFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
        Java.Lang.ICharSequence FormatFormatted(int hour, int minute, bool is24Hour);
    }
}
