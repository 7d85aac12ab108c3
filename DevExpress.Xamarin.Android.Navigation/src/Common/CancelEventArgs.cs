// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Devexpress.Navigation.Common {
	[global::Android.Runtime.Register ("com/devexpress/navigation/common/CancelEventArgs", DoNotGenerateAcw=true)]
	public class CancelEventArgs : global::Java.Lang.Object {
		public virtual unsafe bool Cancel {
			get { return false; }
			set { }
		}
	}
}
