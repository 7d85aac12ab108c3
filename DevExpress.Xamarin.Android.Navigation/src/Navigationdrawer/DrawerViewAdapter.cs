// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Navigationdrawer {
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/DrawerViewAdapter", DoNotGenerateAcw=true)]
	public class DrawerViewAdapter : global::Java.Lang.Object {
		public unsafe DrawerViewAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual unsafe void SetMainContent (global::Android.Views.View p0)
		{
		}

		public virtual unsafe void SetMainContentPage (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
		}

		public virtual unsafe void SetDrawerContent (global::Android.Views.View p0)
		{
		}

		public virtual unsafe void SetDrawerHeaderContent (global::Android.Views.View p0)
		{
		}

		public virtual unsafe void SetDrawerFooterContent (global::Android.Views.View p0)
		{
		}
	}
}
