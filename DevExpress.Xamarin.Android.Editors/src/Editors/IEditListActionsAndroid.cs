/*
 * Holds the editor enums and the callback interfaces through which the Java editor classes call
 * managed code for picker, date and text formatting, gesture, chip, dialog, drop-down, expander,
 * editor action and text change events. Each interface is tied by its Register attribute to a Java
 * interface. Each member is tied to a Java method name, its JNI signature and a handler lookup on
 * the invoker type. A managed class implementing one of these interfaces can be passed to Java,
 * and a Java object implementing it can be wrapped by the named invoker.
 */
using System;
using Android.Runtime;
using Java.Lang;
using DevExpress.Xamarin.Android.Editors;

namespace DevExpress.Xamarin.Android.Editors {
	#region Enums

	/// <summary>
	/// Members keep their implicit values 0 through 7. Reordering them changes those values.
	/// </summary>
	public enum CheckBoxPosition {
		Start,
		End,
		Top,
		Bottom,
		Default,
		Before,
		After,
		Auto
	}

	/// <summary>
	/// Unchecked and UnChecked share the value -1, so both spellings compare equal, and ToString on
	/// -1 may return either name. Because Indeterminate is 0, a default or uninitialized
	/// CheckEditValue is Indeterminate, not Unchecked.
	/// </summary>
	public enum CheckEditValue {
		Checked = 1,
		Unchecked = -1,
		UnChecked = -1,
		Indeterminate = 0
	}
	/// <summary>
	/// Implicit values 0 through 5. Any code that converts these to integers depends on this order.
	/// </summary>
	public enum AutoCompleteTextChangeReason {
		UserInput,
		SuggestionChosen,
		ProgrammaticChange,
		Default,
		KeyDown,
		SpecialKey
	}

	/// <summary>
	/// Implicit values run 0 through 3, so default(BorderMode) is Outlined.
	/// </summary>
	public enum BorderMode {
		Outlined,
		Filled,
		Box,
		BoxOutlined
	}

	/// <summary>
	/// Implicit values run 0 through 3, so default(CornerMode) is Round.
	/// </summary>
	public enum CornerMode {
		Round,
		Cut,
		Fixed,
		Adaptive
	}

	#endregion Enums

	#region Actions

	[Register("com/devexpress/editors/DateEditPickerListener", "", "DevExpress.Xamarin.Android.Editors.IDateEditPickerListenerInvoker")]
	public interface IDateEditPickerListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("dismiss", "()V", "GetDismissHandler:DevExpress.Xamarin.Android.Editors.IDateEditPickerListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void Dismiss();

		[Register("show", "()V", "GetShowHandler:DevExpress.Xamarin.Android.Editors.IDateEditPickerListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void Show();
	}

	[Register("com/devexpress/editors/DateFormatter", "", "DevExpress.Xamarin.Android.Editors.IDateFormatterInvoker")]
	public interface IDateFormatter : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("format", "(III)Ljava/lang/CharSequence;", "GetFormat_IIIHandler:DevExpress.Xamarin.Android.Editors.IDateFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		Java.Lang.ICharSequence FormatFormatted(int year, int monthZeroBased, int dayOfMonth);
	}

	[Register("com/devexpress/editors/OnDataFromChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker")]
	public interface IOnDataFromChangedListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// (IZ)V reads as an int followed by a Java boolean, with a void return. The boolean
		/// arrives in managed code as a C# bool.
		/// </summary>
		[Register("groupCollapseChanged", "(IZ)V", "GetGroupCollapseChanged_IZHandler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void GroupCollapseChanged(int groupId, bool isCollapsed);

		/// <summary>
		/// The L…; code passes a Java object reference typed as
		/// com/devexpress/editors/DataFormView. On the managed side it is surfaced as the
		/// DataFormView wrapper.
		/// </summary>
		[Register("sizeChanged", "(Lcom/devexpress/editors/DataFormView;)V", "GetSizeChanged_Lcom_devexpress_editors_DataFormView_Handler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void SizeChanged(DataFormView dataFormView);
	}

	[Register("com/devexpress/editors/BaseGestureListener", "", "DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker")]
	public interface IBaseGestureListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("onDoubleTap", "()Z", "GetOnDoubleTapHandler:DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnDoubleTap();

		[Register("onLongPress", "()Z", "GetOnLongPressHandler:DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnLongPress();

		[Register("onSingleTapUp", "()Z", "GetOnSingleTapUpHandler:DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnSingleTapUp();
	}
	/// <summary>
	/// IChipAction extends IBaseGestureListener, so an implementer must supply OnDoubleTap,
	/// OnLongPress and OnSingleTapUp in addition to the three members here. It shares the Java name
	/// onLayoutChanged and signature ()V with IChipGroupAction, so a single public OnLayoutChanged
	/// method in one class satisfies both interfaces.
	/// </summary>
	[Register("com/devexpress/editors/ChipAction", "", "DevExpress.Xamarin.Android.Editors.IChipActionInvoker")]
	public interface IChipAction : IBaseGestureListener, IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("onCloseIconTap", "()Z", "GetOnCloseIconTapHandler:DevExpress.Xamarin.Android.Editors.IChipActionInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnCloseIconTap();

		[Register("onLayoutChanged", "()V", "GetOnLayoutChangedHandler:DevExpress.Xamarin.Android.Editors.IChipActionInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnLayoutChanged();

		[Register("onSingleTapConfirmed", "()Z", "GetOnSingleTapConfirmedHandler:DevExpress.Xamarin.Android.Editors.IChipActionInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnSingleTapConfirmed();
	}

	[Register("com/devexpress/editors/ChipDrawableDelegate", "", "DevExpress.Xamarin.Android.Editors.IChipDrawableDelegateInvoker")]
	public interface IChipDrawableDelegate : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature (I)V carries only a 32-bit int. The color therefore reaches managed code
		/// as a plain int, with no Android Color wrapper.
		/// </summary>
		[Register("onChipTextColorChange", "(I)V", "GetOnChipTextColorChange_IHandler:DevExpress.Xamarin.Android.Editors.IChipDrawableDelegateInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnChipTextColorChange(int color);
	}

	[Register("com/devexpress/editors/ChipGroupAction", "", "DevExpress.Xamarin.Android.Editors.IChipGroupActionInvoker")]
	public interface IChipGroupAction : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("onLayoutChanged", "()V", "GetOnLayoutChangedHandler:DevExpress.Xamarin.Android.Editors.IChipGroupActionInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnLayoutChanged();
	}

	[Register("com/devexpress/editors/ChipGroupLayoutDelegate", "", "DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegateInvoker")]
	public interface IChipGroupLayoutDelegate : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("onMultilineChange", "()V", "GetOnMultilineChangeHandler:DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegateInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnMultilineChange();
	}

	[Register("com/devexpress/editors/ChipItemViewProvider", "", "DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker")]
	public interface IChipItemViewProvider : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Bound as a read-only property because the Java side is the getter getItemCount with
		/// signature ()I.
		/// </summary>
		int ItemCount {
			[Register("getItemCount", "()I", "GetGetItemCountHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		[Register("getViewByIndex", "(I)Landroid/view/View;", "GetGetViewByIndex_IHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		global::Android.Views.View GetViewByIndex(int index);

		[Register("getViewTypeByIndex", "(I)I", "GetGetViewTypeByIndex_IHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		int GetViewTypeByIndex(int index);

		/// <summary>
		/// The view type arrives as a plain int, the same type GetViewTypeByIndex returns,
		/// alongside the index the view was shown at.
		/// </summary>
		[Register("recycleView", "(Landroid/view/View;II)V", "GetRecycleView_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		void RecycleView(global::Android.Views.View view, int index, int viewType);

		[Register("updateView", "(Landroid/view/View;I)V", "GetUpdateView_Landroid_view_View_IHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		void UpdateView(global::Android.Views.View view, int index);
	}
	[Register("com/devexpress/editors/DialogStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker")]
	public interface IDialogStateChangedListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Like IDropDownStateChangedListener below, the callback receives the EditBase itself. One
		/// listener instance can therefore serve several editors and tell them apart by the edit
		/// argument.
		/// </summary>
		[Register("onDialogStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V", "GetOnDialogStateChanged_Lcom_devexpress_editors_EditBase_ZHandler:DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDialogStateChanged(EditBase edit, bool isDialogShown);
	}

	[Register("com/devexpress/editors/DisplayTextFormatter", "", "DevExpress.Xamarin.Android.Editors.IDisplayTextFormatterInvoker")]
	public interface IDisplayTextFormatter : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Shares the Java method name format with IDateFormatter, but the signature here takes two
		/// CharSequence references instead of three ints. Both formatters expose the same managed
		/// name, FormatFormatted.
		/// </summary>
		[Register("format", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "GetFormat_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.IDisplayTextFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		Java.Lang.ICharSequence FormatFormatted(Java.Lang.ICharSequence format, Java.Lang.ICharSequence text);
	}

	[Register("com/devexpress/editors/DropDownStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker")]
	public interface IDropDownStateChangedListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("onDropDownStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V", "GetOnDropDownStateChanged_Lcom_devexpress_editors_EditBase_ZHandler:DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDropDownStateChanged(EditBase edit, bool isDropDownOpened);
	}

	[Register("com/devexpress/editors/ExpanderListener", "", "DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker")]
	public interface IExpanderListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register("contentSizeChanged", "(Landroid/view/View;)V", "GetContentSizeChanged_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void ContentSizeChanged(global::Android.Views.View content);

		/// <summary>
		/// Despite the is prefix, this callback returns void ((…Z)V), and the collapse state
		/// arrives in the boolean argument. The expander is typed as the ExpanderView class from
		/// the Com.Devexpress.Editors.DataForm namespace, not from this one.
		/// </summary>
		[Register("isExpanderCollapsed", "(Lcom/devexpress/editors/dataForm/ExpanderView;Z)V", "GetIsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_ZHandler:DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void IsExpanderCollapsed(Com.Devexpress.Editors.DataForm.ExpanderView expander, bool isCollapsed);
	}


	[Register("com/devexpress/editors/OnEditActionListener", "", "DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker")]
	public interface IOnEditActionListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java passes the action id as a plain int ((I)Z). GeneratedEnum marks that the binding
		/// surfaces it as ImeAction, so an id with no named member still arrives as an ImeAction
		/// holding that raw value.
		/// </summary>
		[Register("onEditorAction", "(I)Z", "GetOnEditorAction_IHandler:DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnEditorAction([GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId);
	}
	[Register("com/devexpress/editors/OnTextChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker")]
	public interface IOnTextChangedListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// The new text arrives as ICharSequence, not string, so call ToString on it when a managed
		/// string is needed.
		/// </summary>
		[Register("onTextChanged", "(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V", "GetOnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnTextChanged(TextEditBase edit, ICharSequence text);
	}
	#endregion Actions
}
