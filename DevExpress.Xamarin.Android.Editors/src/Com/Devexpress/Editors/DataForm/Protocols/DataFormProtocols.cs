// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	/// <summary>
	/// Register ties this managed type to the named Java class, and DoNotGenerateAcw=true tells the
	/// Xamarin build to create no Java callable wrapper for it, so the Java class must already
	/// exist in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", DoNotGenerateAcw=true)]
	public class DataFormEditorInfo : global::Java.Lang.Object {
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", DoNotGenerateAcw=true)]
	public abstract class DXDataFormDataProvider : global::Java.Lang.Object {
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", DoNotGenerateAcw=true)]
	public abstract class DataFormEditorFactory : global::Java.Lang.Object {
		/// <summary>
		/// Subclasses must implement this to return one editor item for each request; the request
		/// carries the Android context, the EditorType to build, and a group id plus an editor id.
		/// </summary>
		public abstract DXDataFormEditorItem Create (global::Android.Content.Context context, EditorType kind, int groupId, int editorId);
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItem", DoNotGenerateAcw=true)]
	public abstract class DXDataFormEditorItem : global::Java.Lang.Object {
		/// <summary>
		/// The context argument is not stored, and the base Java.Lang.Object is built with its
		/// parameterless constructor.
		/// </summary>
		protected DXDataFormEditorItem (global::Android.Content.Context context) {}

		/// <summary>
		/// This member and the ones after it are virtual and return null or false, so a subclass
		/// has to override any of them whose result matters.
		/// </summary>
		public virtual global::Android.Views.View View => null;
		public virtual global::DevExpress.Xamarin.Android.Editors.EditBase Edit => null;
		public virtual global::Java.Lang.Object EditorWrappedValue => null;
		/// <summary>
		/// This is the only member of the class that holds state, and unlike its neighbours it is
		/// not virtual.
		/// </summary>
		public IEditorErrorProvider EditorErrorProvider { get; set; }
		public virtual void Configure () {}
		public virtual bool CommitEditorValue () => false;
		public virtual bool ValidateEditorValue () => false;
		public virtual void ResetEditorValue () {}
	}

	/// <summary>
	/// The Java interface name has no leading I, and the third argument names the invoker type as a
	/// string, so renaming that type breaks the binding without a compile error.
	/// </summary>
	[Register ("com/devexpress/editors/dataForm/protocols/EditorErrorProvider", "", "Com.Devexpress.Editors.DataForm.Protocols.IEditorErrorProviderInvoker")]
	public interface IEditorErrorProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Reports a flag together with a message, so the text can be passed even when hasError is
		/// false.
		/// </summary>
		void UpdateError (bool hasError, string errorText);
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXSize", DoNotGenerateAcw=true)]
	public class DXSize : global::Java.Lang.Object {
		/// <summary>
		/// All five arguments are discarded, and no property of the class exposes them afterwards.
		/// </summary>
		public DXSize (float value, int minValue, int maxValue, bool isStar, bool isAuto) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormValueValidationError", DoNotGenerateAcw=true)]
	public class DataFormValueValidationError : global::Java.Lang.Object {
		/// <summary>
		/// These are plain auto-properties, so HasError and ErrorText can be set independently of
		/// each other.
		/// </summary>
		public bool HasError { get; set; }
		public string ErrorText { get; set; }
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormValuesValidationErrors", DoNotGenerateAcw=true)]
	public class DataFormValuesValidationErrors : global::Java.Lang.Object {
		public bool HasErrors { get; set; }
		/// <summary>
		/// This stays null until it is assigned; it is not initialised to an empty list.
		/// </summary>
		public IList<string> Errors { get; set; }
	}

	/// <summary>
	/// This is a plain C# enum numbered from 0 in declaration order, so Text is 0, Numeric is 6 and
	/// Custom is 14; inserting a member shifts every value after it.
	/// </summary>
	public enum EditorType {
		Text,
		Password,
		MultilineText,
		Date,
		Time,
		DateTime,
		Numeric,
		Percent,
		Currency,
		Mask,
		Switch,
		Checkbox,
		Picker,
		AutoComplete,
		Custom
	}

	/// <summary>
	/// Left is 0, Right is 1 and Top is 2, taken from the declaration order.
	/// </summary>
	public enum EditorLabelPosition {
		Left,
		Right,
		Top
	}

	/// <summary>
	/// Start is 0 and Fill is 3; unlike DXCharacterCasing, this is a C# enum and not a
	/// Java.Lang.Enum subclass.
	/// </summary>
	public enum LayoutAlignment {
		Start,
		Center,
		End,
		Fill
	}
}
