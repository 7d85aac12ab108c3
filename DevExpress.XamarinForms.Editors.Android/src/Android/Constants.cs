/*
 * Holds drawable state sets shared by editors. The empty DefaultState matches every state, so in a
 * StateListDrawable it must be added after the more specific sets.
 */
using Android.Util;


namespace DevExpress.XamarinForms.Editors.Android {
    static class Constants {
        public static readonly int[] DefaultState = new int[] { };
        public static readonly int[] CheckedState = new int[] { global::Android.Resource.Attribute.StateChecked };
        public static readonly int[] ActivatedState = new int[] { global::Android.Resource.Attribute.StateActivated };
        public static readonly int[] IndeterminateState = new int[] { global::Android.Resource.Attribute.StateActivated };
    }
}
