// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Devexpress.Editors.Layout2 {

	[global::Android.Runtime.Register ("com/devexpress/editors/layout2/Layout", DoNotGenerateAcw=true)]
	public class Layout : global::Java.Lang.Object {
	}
}

namespace Com.Devexpress.Editors.Layout {

	[global::Android.Runtime.Register ("com/devexpress/editors/layout/OnBoxMarginChangedListener", DoNotGenerateAcw=true)]
	public abstract class OnBoxMarginChangedListener : global::Java.Lang.Object {
		public abstract void OnChange (global::Android.Graphics.Rect margin);
	}
}
