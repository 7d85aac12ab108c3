/*
 * Exposes a Java date-picker view to C# as an Android ViewGroup. Each property accessor and method
 * here passes its arguments across JNI to the Java method of the same name, using the shared
 * _members table. Notifications travel the other way through the four C# events. Subscribing
 * lazily creates one listener implementor, installs it as the Java picker's listener, and that
 * object turns each Java callback into an EventHandler call whose sender is the picker. The nested
 * invoker does the opposite: it wraps a listener object that came from Java, so managed code can
 * call it or receive its native callbacks.
 */
using Android.Runtime;
using Android.Util;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using Java.Lang;
using Java.Interop;
using DevExpress.Xamarin.Android.Editors.Pickers.Providers;

namespace DevExpress.Xamarin.Android.Editors.Pickers {
    /// <summary>
    /// DoNotGenerateAcw=true means the Java class already exists, so no Android callable wrapper is
    /// produced for this type. The attribute only maps the managed type to that Java class name.
    /// </summary>
    [Register ("com/devexpress/editors/pickers/DateEditPicker", DoNotGenerateAcw=true)]
    public sealed class DateEditPicker : global::Android.Views.ViewGroup {
		/// <summary>
		/// Resolves the Java class by its JNI name and caches method IDs keyed by the
		/// "name.signature" strings in each member's __id. Every call in this class goes through
		/// this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/DateEditPicker", typeof (DateEditPicker));

		/// <summary>
		/// Holds the single listener implementor that the events share. It is weak, so this picker
		/// does not keep the implementor alive by itself. EventHelper creates a new implementor
		/// whenever the target is gone.
		/// </summary>
		System.WeakReference weak_implementor___SetDateEditPickerListener;

		/// <summary>
		/// Raw handle of the Java class that _members resolved, exposed to other code in the
		/// assembly.
		/// </summary>
		internal static System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base Java.Lang.Object machinery. The runtime uses them to tell this exact type apart
		/// from derived managed types.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java picker that already exists, for example the picker
		/// argument in the invoker callbacks. The transfer value decides whether this wrapper takes
		/// over the passed reference.
		/// </summary>
		internal DateEditPicker (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java picker. The base call with IntPtr.Zero leaves the handle empty, so
		/// the body can create the Java object itself.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateEditPicker (global::Android.Content.Context context) : base (System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle means a Java peer is already bound to this instance, so creating a
			// second Java object would orphan one of them.
			if (Handle != System.IntPtr.Zero)
				return;

			try {
				// JNI argument array on the stack, with one slot per parameter in the constructor
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a Java null rather than causing a cast failure.
				__args [0] = new JniArgumentValue ((context == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance creates the Java instance for the signature in __id.
				// SetHandle then takes over the returned local reference. FinishCreateInstance
				// completes whatever construction step the start call left pending.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context alive until the JNI call returns, so its finalizer
				// cannot release the handle that Java is still reading.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same creation sequence with an attribute set as well. A null attrs is sent as a Java
		/// null, like context.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DateEditPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both reference arguments are kept alive because both handles were placed in
				// __args.
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds defStyleAttr, which is passed as a plain int in the third slot. It is not kept
		/// alive because it is a value, not a Java object.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DateEditPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Reads and writes the Java int directly with nonvirtual calls, so no value range is
		/// checked here. Any int, including zero or a negative number, reaches Java unchanged.
		/// </summary>
		public unsafe int CellMinSize {
			[Register ("getCellMinSize", "()I", "")]
			get {
				const string __id = "getCellMinSize.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setCellMinSize", "(I)V", "")]
			set {
				const string __id = "setCellMinSize.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Reads or replaces the single Java listener slot that the four events below also use.
		/// Assigning here replaces a listener those events installed, and their handlers stop
		/// receiving calls.
		/// </summary>
		public unsafe IDateEditPickerListener DateEditPickerListener {
			[Register ("getDateEditPickerListener", "()Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;", "")]
			get {
				const string __id = "getDateEditPickerListener.()Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference. It returns the existing
				// managed peer if there is one, otherwise a wrapper created through the
				// interface's registered invoker, and null for a null Java result.
				return global::Java.Lang.Object.GetObject<IDateEditPickerListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDateEditPickerListener", "(Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;)V", "")]
			set {
				const string __id = "setDateEditPickerListener.(Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value clears the Java listener by sending a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener wrapper alive for the whole setter call so its Java
					// handle stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Provider property that follows the same pattern as DateEditPickerListener: the getter
		/// wraps the returned Java object, and the setter sends a handle or a Java null and keeps
		/// the value alive.
		/// </summary>
		public unsafe IDayOfMonthViewProvider DayOfMonthViewProvider {
			[Register ("getDayOfMonthViewProvider", "()Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;", "")]
			get {
				const string __id = "getDayOfMonthViewProvider.()Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IDayOfMonthViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDayOfMonthViewProvider", "(Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;)V", "")]
			set {
				const string __id = "setDayOfMonthViewProvider.(Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern, applied to the day-of-week provider slot.
		/// </summary>
		public unsafe IDayOfWeekViewProvider DayOfWeekViewProvider {
			[Register ("getDayOfWeekViewProvider", "()Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;", "")]
			get {
				const string __id = "getDayOfWeekViewProvider.()Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IDayOfWeekViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDayOfWeekViewProvider", "(Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;)V", "")]
			set {
				const string __id = "setDayOfWeekViewProvider.(Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern, applied to the decade-header provider slot.
		/// </summary>
		public unsafe IDecadeHeaderViewProvider DecadeHeaderViewProvider {
			[Register ("getDecadeHeaderViewProvider", "()Lcom/devexpress/editors/pickers/providers/DecadeHeaderViewProvider;", "")]
			get {
				const string __id = "getDecadeHeaderViewProvider.()Lcom/devexpress/editors/pickers/providers/DecadeHeaderViewProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IDecadeHeaderViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDecadeHeaderViewProvider", "(Lcom/devexpress/editors/pickers/providers/DecadeHeaderViewProvider;)V", "")]
			set {
				const string __id = "setDecadeHeaderViewProvider.(Lcom/devexpress/editors/pickers/providers/DecadeHeaderViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Plain int round trip like CellMinSize. No units or limits are applied on this side.
		/// </summary>
		public unsafe int HorizontalCellsSpacing {
			[Register ("getHorizontalCellsSpacing", "()I", "")]
			get {
				const string __id = "getHorizontalCellsSpacing.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setHorizontalCellsSpacing", "(I)V", "")]
			set {
				const string __id = "setHorizontalCellsSpacing.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same get/set pattern, applied to the month-header provider slot.
		/// </summary>
		public unsafe IMonthHeaderViewProvider MonthHeaderViewProvider {
			[Register ("getMonthHeaderViewProvider", "()Lcom/devexpress/editors/pickers/providers/MonthHeaderViewProvider;", "")]
			get {
				const string __id = "getMonthHeaderViewProvider.()Lcom/devexpress/editors/pickers/providers/MonthHeaderViewProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IMonthHeaderViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMonthHeaderViewProvider", "(Lcom/devexpress/editors/pickers/providers/MonthHeaderViewProvider;)V", "")]
			set {
				const string __id = "setMonthHeaderViewProvider.(Lcom/devexpress/editors/pickers/providers/MonthHeaderViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern, applied to the month-view provider slot.
		/// </summary>
		public unsafe IMonthViewProvider MonthViewProvider {
			[Register ("getMonthViewProvider", "()Lcom/devexpress/editors/pickers/providers/MonthViewProvider;", "")]
			get {
				const string __id = "getMonthViewProvider.()Lcom/devexpress/editors/pickers/providers/MonthViewProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IMonthViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMonthViewProvider", "(Lcom/devexpress/editors/pickers/providers/MonthViewProvider;)V", "")]
			set {
				const string __id = "setMonthViewProvider.(Lcom/devexpress/editors/pickers/providers/MonthViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Plain int round trip for the vertical spacing, with no checks on this side.
		/// </summary>
		public unsafe int VerticalCellsSpacing {
			[Register ("getVerticalCellsSpacing", "()I", "")]
			get {
				const string __id = "getVerticalCellsSpacing.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setVerticalCellsSpacing", "(I)V", "")]
			set {
				const string __id = "setVerticalCellsSpacing.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same get/set pattern, applied to the year-header provider slot.
		/// </summary>
		public unsafe IYearHeaderViewProvider YearHeaderViewProvider {
			[Register ("getYearHeaderViewProvider", "()Lcom/devexpress/editors/pickers/providers/YearHeaderViewProvider;", "")]
			get {
				const string __id = "getYearHeaderViewProvider.()Lcom/devexpress/editors/pickers/providers/YearHeaderViewProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IYearHeaderViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setYearHeaderViewProvider", "(Lcom/devexpress/editors/pickers/providers/YearHeaderViewProvider;)V", "")]
			set {
				const string __id = "setYearHeaderViewProvider.(Lcom/devexpress/editors/pickers/providers/YearHeaderViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern, applied to the year-view provider slot.
		/// </summary>
		public unsafe IYearViewProvider YearViewProvider {
			[Register ("getYearViewProvider", "()Lcom/devexpress/editors/pickers/providers/YearViewProvider;", "")]
			get {
				const string __id = "getYearViewProvider.()Lcom/devexpress/editors/pickers/providers/YearViewProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IYearViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setYearViewProvider", "(Lcom/devexpress/editors/pickers/providers/YearViewProvider;)V", "")]
			set {
				const string __id = "setYearViewProvider.(Lcom/devexpress/editors/pickers/providers/YearViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Takes no arguments and passes null instead of an argument array. The call is nonvirtual,
		/// so it always runs the method as declared on this Java class.
		/// </summary>
		[Register ("backward", "()V", "")]
		public unsafe void Backward ()
		{
			const string __id = "backward.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Argument-free nonvirtual call, like Backward.
		/// </summary>
		[Register ("forward", "()V", "")]
		public unsafe void Forward ()
		{
			const string __id = "forward.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes the layout flag and the four edges in l, t, r, b order to the Java onLayout.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			// Unlike the other members, this uses InvokeAbstractVoidMethod, a virtual call. Java
			// resolves onLayout on the object's runtime class.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Argument-free nonvirtual call to the Java rebuild method.
		/// </summary>
		[Register ("rebuild", "()V", "")]
		public unsafe void Rebuild ()
		{
			const string __id = "rebuild.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Argument-free nonvirtual call to the Java resetToDefaultView method.
		/// </summary>
		[Register ("resetToDefaultView", "()V", "")]
		public unsafe void ResetToDefaultView ()
		{
			const string __id = "resetToDefaultView.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Sends three ints in year, month, day order. The month goes through unchanged, with no +1
		/// or -1 adjustment here, so it must already be in the form the parameter name states.
		/// </summary>
		[Register ("setMaxDate", "(III)V", "")]
		public unsafe void SetMaxDate (int year, int zeroBasedMonth, int dayOfMonth)
		{
			const string __id = "setMaxDate.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (zeroBasedMonth);
			__args [2] = new JniArgumentValue (dayOfMonth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same three-int layout as SetMaxDate. Nothing here compares the minimum with the maximum.
		/// </summary>
		[Register ("setMinDate", "(III)V", "")]
		public unsafe void SetMinDate (int year, int zeroBasedMonth, int dayOfMonth)
		{
			const string __id = "setMinDate.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (zeroBasedMonth);
			__args [2] = new JniArgumentValue (dayOfMonth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The color goes as a raw int, with no conversion from a managed color type.
		/// </summary>
		[Register ("setNextButtonImageColor", "(I)V", "")]
		public unsafe void SetNextButtonImageColor (int color)
		{
			const string __id = "setNextButtonImageColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Raw int color passed straight through to Java.
		/// </summary>
		[Register ("setPressedRippleColorForNavigationButtons", "(I)V", "")]
		public unsafe void SetPressedRippleColorForNavigationButtons (int color)
		{
			const string __id = "setPressedRippleColorForNavigationButtons.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Raw int color passed straight through to Java.
		/// </summary>
		[Register ("setPreviousButtonImageColor", "(I)V", "")]
		public unsafe void SetPreviousButtonImageColor (int color)
		{
			const string __id = "setPreviousButtonImageColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Argument slots 0 to 3 carry left, top, right, bottom in that order. For example,
		/// SetViewPadding(4, 8, 4, 0) arrives as 4, 8, 4, 0.
		/// </summary>
		[Register ("setViewPadding", "(IIII)V", "")]
		public unsafe void SetViewPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setViewPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Two ints in year, month order. The month is passed unchanged, like in SetMinDate.
		/// </summary>
		[Register ("setYearMonth", "(II)V", "")]
		public unsafe void SetYearMonth (int year, int zeroBasedMonth)
		{
			const string __id = "setYearMonth.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (zeroBasedMonth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The view type is a raw int. The same kind of int comes back in
		/// ActiveViewChangedEventArgs.ViewType, and no mapping happens on this side.
		/// </summary>
		[Register ("switchToViewType", "(I)V", "")]
		public unsafe void SwitchToViewType (int viewType)
		{
			const string __id = "switchToViewType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewType);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Argument-free nonvirtual call to the Java update method.
		/// </summary>
		[Register ("update", "()V", "")]
		public unsafe void Update ()
		{
			const string __id = "update.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The first subscription to any of the four events creates the implementor and assigns it
		/// as the Java listener. Later subscriptions reuse it while the weak reference is still
		/// alive.
		/// </summary>
		public event System.EventHandler<ActiveViewChangedEventArgs> ActiveViewChanged {
			add {
				// AddEventHandler supplies the implementor to the last lambda, which appends this
				// handler to the matching delegate field.
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						__v => DateEditPickerListener = __v,
						__h => __h.OnActiveViewChangedHandler += value);
			}
			remove {
				// After the handler is removed, __IsEmpty is checked. When all four delegate
				// fields are null, the Java listener is cleared through the setter.
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						IDateEditPickerListenerImplementor.__IsEmpty,
						__v => DateEditPickerListener = null,
						__h => __h.OnActiveViewChangedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme as ActiveViewChanged, but using the day-cell-tap delegate
		/// field.
		/// </summary>
		public event System.EventHandler<DayCellTapEventArgs> DayCellTap {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						__v => DateEditPickerListener = __v,
						__h => __h.OnDayCellTapHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						IDateEditPickerListenerImplementor.__IsEmpty,
						__v => DateEditPickerListener = null,
						__h => __h.OnDayCellTapHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme, but using the display-year-month delegate field.
		/// </summary>
		public event System.EventHandler<DisplayYearMonthChangedEventArgs> DisplayYearMonthChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						__v => DateEditPickerListener = __v,
						__h => __h.OnDisplayYearMonthChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						IDateEditPickerListenerImplementor.__IsEmpty,
						__v => DateEditPickerListener = null,
						__h => __h.OnDisplayYearMonthChangedHandler -= value);
			}
		}

		/// <summary>
		/// Same scheme for the size-changed callback, which carries no data, so plain EventHandler
		/// is used.
		/// </summary>
		public event System.EventHandler SizeChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						__v => DateEditPickerListener = __v,
						__h => __h.OnSizeChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDateEditPickerListener,
						IDateEditPickerListenerImplementor.__IsEmpty,
						__v => DateEditPickerListener = null,
						__h => __h.OnSizeChangedHandler -= value);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface but did not come from managed
		/// code. Managed calls on it go back into Java through cached method IDs.
		/// </summary>
		[Register ("com/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener", DoNotGenerateAcw=true)]
		internal class IDateEditPickerListenerInvoker : global::Java.Lang.Object, IDateEditPickerListener {
			/// <summary>
			/// Separate peer table keyed to the listener interface's Java name. Its class handle is
			/// the interface itself.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener", typeof (IDateEditPickerListenerInvoker));

			/// <summary>
			/// Interface class handle that Validate uses for the instance-of check.
			/// </summary>
			static System.IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.IntPtr ThresholdClass {
				// Returns the instance field class_ref, which is the concrete class of the wrapped
				// object, not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class. It is created in the constructor
			/// and released in Dispose, and every method ID is looked up against it.
			/// </summary>
			System.IntPtr class_ref;

			/// <summary>
			/// Static helper that gives callers a typed wrapper for a raw handle through the
			/// standard GetObject lookup.
			/// </summary>
			public static IDateEditPickerListener GetObject (System.IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDateEditPickerListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a wrong object is rejected
			/// before any wrapper takes it over.
			/// </summary>
			static System.IntPtr Validate (System.IntPtr handle)
			{
				// Throws InvalidCastException with the object's actual Java class name when it
				// does not implement the listener interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.pickers.DateEditPicker.DateEditPickerListener'.");
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes it, so repeated Dispose calls do
			/// not delete it twice. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check covers a wrapper whose class reference was never set or was
				// already released.
				if (this.class_ref != System.IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = System.IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, then the base stores the handle according to transfer, and only
			/// then is the class looked up from Handle.
			/// </summary>
			public IDateEditPickerListenerInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid after this native frame ends, and the local is deleted right away.
				System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cache for the native callback delegate. It is built on first request and shared by
			/// all instances.
			/// </summary>
			static System.Delegate cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I;

			/// <summary>
			/// Named in the interface's Register connector string. The runtime calls it to obtain
			/// the function that Java invokes for onActiveViewChanged.
			/// </summary>
			static System.Delegate GetOnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IHandler ()
			{
				if (cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I == null)
					cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I = JNINativeWrapper.CreateDelegate ((System.Delegate) new _JniMarshal_PPLI_V (n_OnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I));
				return cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I;
			}

			/// <summary>
			/// Native entry point. Both handles are borrowed (DoNotTransfer), so the managed peers
			/// are looked up without taking ownership of the Java references.
			/// </summary>
			static void n_OnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_picker, int viewType)
			{
				var __this = global::Java.Lang.Object.GetObject<IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var picker = global::Java.Lang.Object.GetObject<DateEditPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				// Dispatches to whatever managed object implements the interface, normally the
				// implementor that raises the C# event.
				__this.OnActiveViewChanged (picker, viewType);
			}

			/// <summary>
			/// Method ID, cached per instance because it comes from this object's own class_ref.
			/// </summary>
			System.IntPtr id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I;
			public unsafe void OnActiveViewChanged (DateEditPicker picker, int viewType)
			{
				// The lookup happens once per wrapper, on the first call. A zero field means not
				// yet resolved.
				if (id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I == System.IntPtr.Zero)
					id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I = JNIEnv.GetMethodID (class_ref, "onActiveViewChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;I)V");
				// Arguments are built as JValue because this path uses JNIEnv directly instead of
				// the peer table.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((picker == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (viewType);
				// A virtual call on the wrapped handle, so the Java object's own implementation
				// runs.
				JNIEnv.CallVoidMethod (Handle, id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I, __args);
			}

			/// <summary>
			/// Delegate cache for onDayCellTap, built once like the one above.
			/// </summary>
			static System.Delegate cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III;

			/// <summary>
			/// Connector target for onDayCellTap, with the signature of a picker followed by three
			/// ints.
			/// </summary>
			static System.Delegate GetOnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_IIIHandler ()
			{
				if (cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III == null)
					cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III = JNINativeWrapper.CreateDelegate ((System.Delegate) new _JniMarshal_PPLIII_V (n_OnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III));
				return cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III;
			}

			/// <summary>
			/// Borrows both handles and forwards year, month and cell index unchanged.
			/// </summary>
			static void n_OnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_picker, int year, int zeroBasedMonth, int cellIndex)
			{
				var __this = global::Java.Lang.Object.GetObject<IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var picker = global::Java.Lang.Object.GetObject<DateEditPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnDayCellTap (picker, year, zeroBasedMonth, cellIndex);
			}

			/// <summary>
			/// Lazily resolved ID for onDayCellTap, looked up against this object's class.
			/// </summary>
			System.IntPtr id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III;
			public unsafe void OnDayCellTap (DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex)
			{
				if (id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III == System.IntPtr.Zero)
					id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III = JNIEnv.GetMethodID (class_ref, "onDayCellTap", "(Lcom/devexpress/editors/pickers/DateEditPicker;III)V");
				// Four slots: picker handle or null, then year, month and cell index in the Java
				// signature's order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((picker == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (zeroBasedMonth);
				__args [3] = new JValue (cellIndex);
				JNIEnv.CallVoidMethod (Handle, id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III, __args);
			}

			/// <summary>
			/// Delegate cache for onDisplayYearMonthChanged.
			/// </summary>
			static System.Delegate cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II;

			/// <summary>
			/// Connector target for the two-int display callback.
			/// </summary>
			static System.Delegate GetOnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IIHandler ()
			{
				if (cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II == null)
					cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II = JNINativeWrapper.CreateDelegate ((System.Delegate) new _JniMarshal_PPLII_V (n_OnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II));
				return cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II;
			}

			/// <summary>
			/// Borrows the handles and passes year and month straight through.
			/// </summary>
			static void n_OnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_picker, int year, int zeroBasedMonth)
			{
				var __this = global::Java.Lang.Object.GetObject<IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var picker = global::Java.Lang.Object.GetObject<DateEditPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnDisplayYearMonthChanged (picker, year, zeroBasedMonth);
			}

			/// <summary>
			/// Lazily resolved ID for onDisplayYearMonthChanged.
			/// </summary>
			System.IntPtr id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II;
			public unsafe void OnDisplayYearMonthChanged (DateEditPicker picker, int year, int zeroBasedMonth)
			{
				if (id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II == System.IntPtr.Zero)
					id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II = JNIEnv.GetMethodID (class_ref, "onDisplayYearMonthChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;II)V");
				// Three slots: picker handle or null, year, month.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((picker == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (zeroBasedMonth);
				JNIEnv.CallVoidMethod (Handle, id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II, __args);
			}

			/// <summary>
			/// Delegate cache for the argument-free onSizeChanged callback.
			/// </summary>
			static System.Delegate cb_onSizeChanged;

			/// <summary>
			/// Connector target. It uses the plain two-pointer marshal type because onSizeChanged
			/// has no parameters.
			/// </summary>
			static System.Delegate GetOnSizeChangedHandler ()
			{
				if (cb_onSizeChanged == null)
					cb_onSizeChanged = JNINativeWrapper.CreateDelegate ((System.Delegate) new _JniMarshal_PP_V (n_OnSizeChanged));
				return cb_onSizeChanged;
			}

			/// <summary>
			/// Receives only the environment and target handles. There is no picker argument to
			/// look up.
			/// </summary>
			static void n_OnSizeChanged (System.IntPtr jnienv, System.IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSizeChanged ();
			}

			/// <summary>
			/// Lazily resolved ID for onSizeChanged.
			/// </summary>
			System.IntPtr id_onSizeChanged;
			public void OnSizeChanged ()
			{
				if (id_onSizeChanged == System.IntPtr.Zero)
					id_onSizeChanged = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "()V");
				// No argument array is needed for a ()V method.
				JNIEnv.CallVoidMethod (Handle, id_onSizeChanged);
			}
		}

		/// <summary>
		/// Managed-side listener registered under its own Java class name. Java calls land here
		/// through the invoker's native callbacks and are raised as C# events.
		/// </summary>
		[Register ("mono/com/devexpress/editors/pickers/DateEditPicker_DateEditPickerListenerImplementor")]
		internal sealed class IDateEditPickerListenerImplementor : global::Java.Lang.Object, IDateEditPickerListener {
			/// <summary>
			/// Object passed as sender to every handler. The picker supplies itself when it creates
			/// the implementor.
			/// </summary>
			private object sender;

			/// <summary>
			/// One delegate field per callback. The events' add and remove lambdas combine or
			/// remove handlers on these fields.
			/// </summary>
			public System.EventHandler<DateEditPicker.ActiveViewChangedEventArgs> OnActiveViewChangedHandler;
			public System.EventHandler<DateEditPicker.DayCellTapEventArgs> OnDayCellTapHandler;
			public System.EventHandler<DateEditPicker.DisplayYearMonthChangedEventArgs> OnDisplayYearMonthChangedHandler;
			public System.EventHandler OnSizeChangedHandler;

			/// <summary>
			/// True only when all four fields are null. The events then clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IDateEditPickerListenerImplementor value)
			{
				return value.OnActiveViewChangedHandler == null && value.OnDayCellTapHandler == null && value.OnDisplayYearMonthChangedHandler == null && value.OnSizeChangedHandler == null;
			}

			/// <summary>
			/// Creates the Java half by class name with the no-argument constructor and takes over
			/// the returned local reference. FinishCreateInstance then completes that construction.
			/// </summary>
			public IDateEditPickerListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/pickers/DateEditPicker_DateEditPickerListenerImplementor", "()V", new global::Android.Runtime.JValue [0]), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Each call builds a fresh ActiveViewChangedEventArgs, so handlers never share
			/// argument objects.
			/// </summary>
			public void OnActiveViewChanged (DateEditPicker picker, int viewType)
			{
				// The field is copied to a local first, so a handler removed between the null
				// check and the call cannot cause a null dereference.
				var __handler = OnActiveViewChangedHandler;
				if (__handler != null)
					__handler (sender, new DateEditPicker.ActiveViewChangedEventArgs (picker, viewType));
			}

			/// <summary>
			/// Same copy-then-check pattern, with year, month and cell index forwarded unchanged.
			/// </summary>
			public void OnDayCellTap (DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex)
			{
				var __handler = OnDayCellTapHandler;
				if (__handler != null)
					__handler (sender, new DateEditPicker.DayCellTapEventArgs (picker, year, zeroBasedMonth, cellIndex));
			}

			/// <summary>
			/// Same pattern for the display year and month.
			/// </summary>
			public void OnDisplayYearMonthChanged (DateEditPicker picker, int year, int zeroBasedMonth)
			{
				var __handler = OnDisplayYearMonthChangedHandler;
				if (__handler != null)
					__handler (sender, new DateEditPicker.DisplayYearMonthChangedEventArgs (picker, year, zeroBasedMonth));
			}

			/// <summary>
			/// No data arrives from Java, so handlers get a new empty EventArgs.
			/// </summary>
			public void OnSizeChanged ()
			{
				var __handler = OnSizeChangedHandler;
				if (__handler != null)
					__handler (sender, new System.EventArgs ());
			}
		}

		/// <summary>
		/// Factory given to EventHelper. It passes this picker as the sender.
		/// </summary>
		private IDateEditPickerListenerImplementor __CreateIDateEditPickerListenerImplementor() {
			return new IDateEditPickerListenerImplementor (this);
		}

#pragma warning disable 1591

		/// <summary>
		/// Carries the int view type that Java reported. The picker is stored, but only ViewType is
		/// exposed.
		/// </summary>
		public class ActiveViewChangedEventArgs : System.EventArgs
		{
			private DateEditPicker picker;
			private int viewType;

			public ActiveViewChangedEventArgs (DateEditPicker picker, int viewType)
			{
				this.picker = picker;
				this.viewType = viewType;
			}

			public int ViewType {
				get { return viewType; }
			}
		}

		/// <summary>
		/// Carries the year, month and cell index from onDayCellTap exactly as Java sent them. No
		/// conversion to a date happens here.
		/// </summary>
		public class DayCellTapEventArgs : System.EventArgs
		{
			private DateEditPicker picker;
			private int year;
			private int zeroBasedMonth;
			private int cellIndex;

			public DayCellTapEventArgs (DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex)
			{
				this.picker = picker;
				this.year = year;
				this.zeroBasedMonth = zeroBasedMonth;
				this.cellIndex = cellIndex;
			}

			public int Year {
				get { return year; }
			}

			public int ZeroBasedMonth {
				get { return zeroBasedMonth; }
			}

			public int CellIndex {
				get { return cellIndex; }
			}
		}

		/// <summary>
		/// Carries the year and month reported by onDisplayYearMonthChanged, unchanged.
		/// </summary>
		public class DisplayYearMonthChangedEventArgs : System.EventArgs
		{
			private DateEditPicker picker;
			private int year;
			private int zeroBasedMonth;

			public DisplayYearMonthChangedEventArgs (DateEditPicker picker, int year, int zeroBasedMonth)
			{
				this.picker = picker;
				this.year = year;
				this.zeroBasedMonth = zeroBasedMonth;
			}

			public int Year {
				get { return year; }
			}

			public int ZeroBasedMonth {
				get { return zeroBasedMonth; }
			}
		}

		/// <summary>
		/// The Register attribute links the Java interface name to the invoker type, which the
		/// runtime uses to wrap Java-side implementations of this interface.
		/// </summary>
		[Register ("com/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener", "", "DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker")]
		public interface IDateEditPickerListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
			/// <summary>
			/// The connector string names the static Get…Handler method in the invoker that
			/// supplies the native callback for this Java method.
			/// </summary>
			[global::Android.Runtime.Register ("onActiveViewChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;I)V", "GetOnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnActiveViewChanged (DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker picker, int viewType);
		
			[global::Android.Runtime.Register ("onDayCellTap", "(Lcom/devexpress/editors/pickers/DateEditPicker;III)V", "GetOnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_IIIHandler:DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnDayCellTap (DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex);
		
			[global::Android.Runtime.Register ("onDisplayYearMonthChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;II)V", "GetOnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnDisplayYearMonthChanged (DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth);
		
			[global::Android.Runtime.Register ("onSizeChanged", "()V", "GetOnSizeChangedHandler:DevExpress.Xamarin.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnSizeChanged ();
		}
    }
}
