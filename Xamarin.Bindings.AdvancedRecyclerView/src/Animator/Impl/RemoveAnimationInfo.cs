/*
 * Wraps a Java RemoveAnimationInfo object so C# code can read and write its holder field,
 * construct it, and call its getAvailableViewHolder and clear methods. Every call into Java goes
 * through the shared static _members table, which looks up fields and methods by their JNI name
 * and signature. Calls coming back from Java reach the static n_ methods, whose delegates are
 * built lazily by the Get…Handler methods named in the Register attributes. Object arguments are
 * passed by their Handle and kept alive until the JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl
{
	/// <java-name>com/milaro/android/widget/advrecyclerview/animator/impl/RemoveAnimationInfo</java-name>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/RemoveAnimationInfo", DoNotGenerateAcw=true)]
	public class RemoveAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo {
		/// <java-name>holder</java-name>
		[global::Android.Runtime.Register ("holder")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder Holder {
			// The field is read from Java on every access; the local reference it returns is
			// handed to the wrapper with TransferLocalRef, so it is not deleted here.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (_members.InstanceFields.GetObjectValue ("holder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference is made for the new value and deleted in the finally
				// block, whether or not SetValue throws, once the Java field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("holder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The new modifier hides the base class's class_ref, so this one gives the JNI class
		/// handle of RemoveAnimationInfo itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Source generated code always specifies all parameters.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Source generated code always specifies all parameters.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This and ThresholdType both come from _members, so they describe this class rather
			// than the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Source generated code always specifies all parameters.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the handle and its ownership are passed
		/// straight to the base class.
		/// </summary>
		protected RemoveAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='RemoveAnimationInfo']/constructor[@name='RemoveAnimationInfo' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public unsafe RemoveAnimationInfo (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot on the stack for the single constructor argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null holder is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// The instance is created for GetType(), so a managed subclass gets a Java object
				// of its own type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any callbacks made during construction can find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", this, __args);
			} finally {
				// Keeps holder from being collected until its handle has been used.
				global::System.GC.KeepAlive (holder);
			}
		}

		/// <summary>
		/// Cached delegate, created on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getAvailableViewHolder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AvailableViewHolder; it is used when Java needs to
		/// call a managed override of getAvailableViewHolder.
		/// </summary>
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder is null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableViewHolder);
			return cb_getAvailableViewHolder;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer without taking ownership of the handle,
		/// then returns a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.RemoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AvailableViewHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base class property and returns the view holder that the Java object
		/// reports as available.
		/// </summary>
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='RemoveAnimationInfo']/method[@name='getAvailableViewHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				const string __id = "getAvailableViewHolder.()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
				try {
					// Uses a virtual call so that an override in a Java subclass runs. The null
					// argument array reflects that the method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the clear callback, built on first use.
		/// </summary>
		static Delegate? cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetClear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
				cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Entry point from Java for clear. It wraps both handles without taking ownership of
		/// either.
		/// </summary>
		static void n_Clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.RemoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __item = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_item, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual Clear, so a managed override receives the call.
			__this.Clear (__item);
		}
#pragma warning restore 0169

		/// <java-name>clear</java-name>
		[global::Android.Runtime.Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder item)
		{
			const string __id = "clear.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// Uses a virtual call, so a Java-side override of clear runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item alive until Java has finished with its handle.
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// One table shared by every member of the class; it resolves members against the Java
		/// class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/impl/RemoveAnimationInfo", typeof (RemoveAnimationInfo));
	}
}
