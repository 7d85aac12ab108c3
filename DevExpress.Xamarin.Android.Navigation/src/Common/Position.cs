// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Common {
	[global::Android.Runtime.Register ("com/devexpress/navigation/common/Position", DoNotGenerateAcw=true)]
	public sealed class Position : global::Java.Lang.Enum {
		internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register ("DEFAULT")]
		public static global::Com.Devexpress.Navigation.Common.Position Default {
			get { return null; }
		}

		[Register ("TOP")]
		public static global::Com.Devexpress.Navigation.Common.Position Top {
			get { return null; }
		}

		[Register ("BOTTOM")]
		public static global::Com.Devexpress.Navigation.Common.Position Bottom {
			get { return null; }
		}

		[Register ("LEFT")]
		public static global::Com.Devexpress.Navigation.Common.Position Left {
			get { return null; }
		}

		[Register ("RIGHT")]
		public static global::Com.Devexpress.Navigation.Common.Position Right {
			get { return null; }
		}

	}
}
