// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Tabs.Models {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/Padding", DoNotGenerateAcw=true)]
	public class Padding : global::Java.Lang.Object {
		public unsafe Padding () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual unsafe float Left {
			get { return 0; }
			set { }
		}

		public virtual unsafe float Top {
			get { return 0; }
			set { }
		}

		public virtual unsafe float Right {
			get { return 0; }
			set { }
		}

		public virtual unsafe float Bottom {
			get { return 0; }
			set { }
		}
	}
}
