/*
 * Context helpers that convert device-independent units to pixels through Xamarin.Forms and find
 * the hosting AppCompatActivity.
 */
using Android.Content;
using AndroidX.AppCompat.App;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android
{
    static class ContextUtils
    {
        public static float DXToPixels(this Context context, double value)
        {
            return context.ToPixels(value);
        }
        /// <summary>
        /// Walks ContextWrapper layers recursively through BaseContext. It returns null for a null
        /// context, or when the chain ends at a non-wrapper that is not an AppCompatActivity.
        /// </summary>
        public static AppCompatActivity GetActivity(this Context context) {
            if(context == null)
                return null;
            var activity = context as AppCompatActivity;
            if(activity != null)
                return activity;
            var ctx = context as ContextWrapper;
            if(ctx != null) {
                return ctx.BaseContext.GetActivity();
            }
            return null;
        }
    }
}
