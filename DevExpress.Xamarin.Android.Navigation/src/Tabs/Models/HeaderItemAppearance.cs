// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// The Register attribute maps this class to the Java HeaderItemAppearance class without
	/// generating a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/HeaderItemAppearance", DoNotGenerateAcw=true)]
	public class HeaderItemAppearance : global::Java.Lang.Object {
		public virtual unsafe int ItemHeaderColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe int IconColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe int SelectedItemHeaderColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe int SelectedIconColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe int SelectedItemHeaderBackgroundColor {
			get { return 0; }
			set { }
		}

		/// <summary>
		/// Font is an Android Typeface, while ItemHeaderPadding uses the tabs-model Padding type
		/// rather than an Android Rect.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface ItemHeaderFont {
			get { return null; }
			set { }
		}

		public virtual unsafe float ItemHeaderFontSize {
			get { return 0; }
			set { }
		}

		/// <summary>
		/// This is the only property here with no matching Reset method.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.Padding ItemHeaderPadding {
			get { return null; }
			set { }
		}

		public virtual unsafe float ItemHeaderIconSpacing {
			get { return 0; }
			set { }
		}

		/// <summary>
		/// Each Reset method pairs with one property, and there are eight of them. Their bodies are
		/// empty, so calling one leaves every property as it was.
		/// </summary>
		public virtual unsafe void ResetItemHeaderColor ()
		{
		}

		public virtual unsafe void ResetIconColor ()
		{
		}

		public virtual unsafe void ResetSelectedItemHeaderColor ()
		{
		}

		public virtual unsafe void ResetSelectedIconColor ()
		{
		}

		public virtual unsafe void ResetSelectedItemHeaderBackgroundColor ()
		{
		}

		public virtual unsafe void ResetItemHeaderFont ()
		{
		}

		public virtual unsafe void ResetItemHeaderFontSize ()
		{
		}

		public virtual unsafe void ResetItemHeaderIconSpacing ()
		{
		}
	}
}
