// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors.Pickers {

	[global::Android.Runtime.Register ("com/devexpress/editors/pickers/CalendarCellView", DoNotGenerateAcw=true)]
	public class CalendarCellView : global::Android.Views.View {
		public CalendarCellView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public string Text { get; set; }
		public global::Android.Graphics.Typeface Typeface { get; set; }
		public float TextSize { get; set; }
		public global::Android.Graphics.Color TextColor { get; set; }
		public global::Android.Graphics.Color MarkColor { get; set; }
		public global::Android.Graphics.Color PressedMarkColor { get; set; }
		public bool Circle { get; set; }
		public void OnUpdate () {}
		public void OnRecycle () {}
	}
}
