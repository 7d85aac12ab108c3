/*
 * Shows or hides the soft keyboard for a view through the system InputMethodManager, disposing the
 * manager reference after each call.
 */
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.OS;
using System;

namespace DevExpress.XamarinForms.Editors.Android {
    static class KeyboardManager {
        /// <summary>
        /// Throws for a null view. If the input method service is unavailable, it returns without
        /// doing anything.
        /// </summary>
        public static void ShowKeyboard(this View inputView) {
            if (inputView == null)
                throw new ArgumentNullException(nameof(inputView));
            using (InputMethodManager imm = inputView.Context.GetSystemService(Context.InputMethodService) as InputMethodManager) {
                if (imm == null)
                    return;
                imm.ShowSoftInput(inputView, ShowFlags.Implicit);
            }
        }
        /// <summary>
        /// Hiding needs the view's window token. A view not attached to a window has none, so the
        /// call is skipped.
        /// </summary>
        public static void HideKeyboard(this View inputView) {
            if (inputView == null) 
                throw new ArgumentNullException(nameof(inputView));     
            using (InputMethodManager imm = inputView.Context.GetSystemService(Context.InputMethodService) as InputMethodManager) {
                IBinder windowToken = inputView.WindowToken;
                if (windowToken != null && imm != null)
                    imm.HideSoftInputFromWindow(windowToken, HideSoftInputFlags.None);
            }
        }
    }
}
