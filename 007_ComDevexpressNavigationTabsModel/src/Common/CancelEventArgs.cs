namespace Com.Devexpress.Navigation.Common {
	[global::Android.Runtime.Register ("com/devexpress/navigation/common/CancelEventArgs", DoNotGenerateAcw=true)]
	public class CancelEventArgs : global::Java.Lang.Object {
		public virtual unsafe bool Cancel {
			get { return false; }
			set { }
		}
	}
}
