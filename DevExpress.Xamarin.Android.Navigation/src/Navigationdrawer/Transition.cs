// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Navigationdrawer {
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/Transition", DoNotGenerateAcw=true)]
	public sealed class Transition : global::Java.Lang.Enum {
		internal Transition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register ("SLIDE_ON_TOP")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition SlideOnTop {
			get { return null; }
		}

		[Register ("PUSH")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Push {
			get { return null; }
		}

		[Register ("REVEAL")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Reveal {
			get { return null; }
		}

		[Register ("SPLIT")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Split {
			get { return null; }
		}

	}
}
