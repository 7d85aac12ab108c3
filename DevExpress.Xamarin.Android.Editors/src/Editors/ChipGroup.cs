// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/ChipGroup", DoNotGenerateAcw=true)]
	public class ChipGroup : global::Android.Views.ViewGroup {
		public ChipGroup (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public IChipGroupAction ChipGroupAction { get; set; }
		public IChipItemViewProvider Provider { get; set; }
		public int HorizontalItemSpacing { get; set; }
		public int VerticalItemSpacing { get; set; }
		public bool Multiline { get; set; }
		public bool ScrollBarVisible { get; set; }
		public void UpdateItems () {}
	}
}
