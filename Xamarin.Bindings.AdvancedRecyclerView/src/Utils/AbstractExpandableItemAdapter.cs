// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractExpandableItemAdapter", DoNotGenerateAcw=true)]
	public abstract class AbstractExpandableItemAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {
		protected AbstractExpandableItemAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract int GroupCount {
			[global::Android.Runtime.Register ("getGroupCount", "()I", "GetGetGroupCountHandler")] get;
		}

		[global::Android.Runtime.Register ("getChildCount", "(I)I", "GetGetChildCount_IHandler")]
		public abstract int GetChildCount (int p0);

		[global::Android.Runtime.Register ("getChildId", "(II)J", "GetGetChildId_IIHandler")]
		public abstract long GetChildId (int p0, int p1);

		[global::Android.Runtime.Register ("getGroupId", "(I)J", "GetGetGroupId_IHandler")]
		public abstract long GetGroupId (int p0);
	}
}
