// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Common {
	[global::Android.Runtime.Register ("com/devexpress/navigation/common/HeaderElements", DoNotGenerateAcw=true)]
	public sealed class HeaderElements : global::Java.Lang.Enum {
		internal HeaderElements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register ("DEFAULT")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements Default {
			get { return null; }
		}

		[Register ("TEXT")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements Text {
			get { return null; }
		}

		[Register ("ICON")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements Icon {
			get { return null; }
		}

		[Register ("TEXT_AND_ICON")]
		public static global::Com.Devexpress.Navigation.Common.HeaderElements TextAndIcon {
			get { return null; }
		}

	}
}
