namespace Com.Devexpress.Editors.Style {

	[global::Android.Runtime.Register ("com/devexpress/editors/style/TextEditStyle", DoNotGenerateAcw=true)]
	public class TextEditStyle : global::Java.Lang.Object {
	}
}
