// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// Register ties this managed type to the Java class path given, and DoNotGenerateAcw=true
	/// stops the build from generating an Android callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/HeaderItemModel", DoNotGenerateAcw=true)]
	public class HeaderItemModel : global::Java.Lang.Object {
		/// <summary>
		/// The base call creates the wrapper with IntPtr.Zero as its JNI handle and DoNotTransfer
		/// ownership; p0 and p1 are not read.
		/// </summary>
		public unsafe HeaderItemModel (string p0, global::Android.Graphics.Drawables.Drawable p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual unsafe string Text {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Android.Graphics.Drawables.Drawable Icon {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Android.Views.View View {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Common.HeaderElements HeaderVisibleElements {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Common.Position HeaderIconPosition {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemAppearance HeaderItemAppearance {
			get { return null; }
		}

		/// <summary>
		/// TabItemController calls this with null to clear the height, or with a TabSize made from
		/// the actual height and its min and max bounds.
		/// </summary>
		public virtual unsafe void SetHeaderHeight (global::Com.Devexpress.Navigation.Tabs.Models.TabSize p0)
		{
		}

		public virtual unsafe void SetHeaderWidth (global::Com.Devexpress.Navigation.Tabs.Models.TabSize p0)
		{
		}
	}
}
