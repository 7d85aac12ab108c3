// Stand-in for Xamarin.AndroidX.Fragment's Fragment (nothing runs here).
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Bundle Arguments { get; set; }
        /// <summary>
        /// Null here; AndroidX returns a manager or throws when detached.
        /// </summary>
        public FragmentManager ChildFragmentManager => null;
        public bool UserVisibleHint => false;

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnDestroyView() { }
        public virtual void OnHiddenChanged(bool hidden) { }
    }
}
