// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemViewHolder", DoNotGenerateAcw=true)]
	public partial interface IExpandableItemViewHolder : IJavaObject, IJavaPeerable {
	}
}
