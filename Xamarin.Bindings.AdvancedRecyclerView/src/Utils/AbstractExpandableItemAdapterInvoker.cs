/*
 * Lets the runtime wrap a Java object as the abstract expandable item adapter type. Each override
 * forwards one call to Java by its name-and-signature string through an InvokeAbstract helper,
 * which dispatches virtually, so the Java subclass's implementation answers. Group and child
 * counts and IDs, the adapter item count, view holder binding and view holder creation all take
 * this route. Arguments are marshalled into stack-allocated JNI argument arrays, and object
 * arguments are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemAdapter']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractExpandableItemAdapter", DoNotGenerateAcw=true)]
	internal partial class AbstractExpandableItemAdapterInvoker : Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemAdapter {

		/// <summary>
		/// Wraps an existing Java adapter; transfer states whether this peer takes ownership of the
		/// handle.
		/// </summary>
		public AbstractExpandableItemAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cache of class and method IDs keyed to the invoker type, so method lookups resolve
		/// against the Java adapter class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractExpandableItemAdapter", typeof (AbstractExpandableItemAdapterInvoker));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With the invoker as ThresholdType, calls are resolved against the actual Java object.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemAdapter']/method[@name='getGroupCount' and count(parameter)=0]"
		public override unsafe int GroupCount {
			[global::Android.Runtime.Register ("getGroupCount", "()I", "GetGetGroupCountHandler")]
			get {
				const string __id = "getGroupCount.()I";
				// Takes no arguments, so null is passed for the argument array.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemAdapter']/method[@name='getChildCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getChildCount", "(I)I", "GetGetChildCount_IHandler")]
		public override unsafe int GetChildCount (int p0)
		{
			const string __id = "getChildCount.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int argument is passed unchanged and the Java int result is returned as is.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemAdapter']/method[@name='getChildId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getChildId", "(II)J", "GetGetChildId_IIHandler")]
		public override unsafe long GetChildId (int p0, int p1)
		{
			const string __id = "getChildId.(II)J";
			// Two int arguments occupy the two slots in declaration order; swapping them would
			// pass the values to the wrong Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The J in the signature means a Java long, read back with the Int64 helper.
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemAdapter']/method[@name='getGroupId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getGroupId", "(I)J", "GetGetGroupId_IHandler")]
		public override unsafe long GetGroupId (int p0)
		{
			const string __id = "getGroupId.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java long for the single int argument.
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.Adapter']/method[@name='getItemCount' and count(parameter)=0]"
		public override unsafe int ItemCount {
			[global::Android.Runtime.Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				const string __id = "getItemCount.()I";
				// RecyclerView's item count, answered by the Java implementation.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.Adapter']/method[@name='onBindViewHolder' and count(parameter)=2]"
		[global::Android.Runtime.Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
		{
			const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null holder is sent as a null Java reference; otherwise its existing handle is
				// passed.
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (position);
				// The void call returns nothing to convert.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the holder alive until Java has finished with its raw handle.
				GC.KeepAlive (holder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.recyclerview.widget']/class[@name='RecyclerView.Adapter']/method[@name='onCreateViewHolder' and count(parameter)=2]"
		[global::Android.Runtime.Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
		{
			const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (viewType);
				// Java returns a local reference to the created view holder.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject with TransferLocalRef adopts and releases the local reference,
				// returning an existing peer or a new wrapper, or null for a Java null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps parent reachable through the Java call, since only its handle was passed.
				GC.KeepAlive (parent);
			}
		}

	}
}
