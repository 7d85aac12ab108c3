// A type of the DevExpress Android grid binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.XamarinAndroid.Grid.Appearance {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/appearance/AppearanceBase", DoNotGenerateAcw=true)]
	public class AppearanceBase : global::Java.Lang.Object {
		protected AppearanceBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public AppearanceBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual global::Android.Graphics.Typeface Typeface { get; set; }
		public virtual float TextSize { get; set; }
		public virtual int TextColor { get; set; }
		public virtual int BackgroundColor { get; set; }
		public virtual bool TextIsStrikethrough { get; set; }
		public virtual bool TextIsUnderlined { get; set; }
		public virtual int BorderColor { get; set; }
		public virtual int BottomBorderColor { get; set; }
		public virtual int HorizontalLineThickness { get; set; }
		public virtual global::Android.Graphics.Rect Padding { get; set; }
	}
}
