// Stand-in for DevExpress DataFormView and its items: the data form element's members that the editors' Android renderers read (default values here).
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm.Validation;

namespace DevExpress.XamarinForms.DataForm
{
    public class DataFormView : View
    {
        public object DataObject { get; set; }
        public CommitMode CommitMode { get; set; }
        public CommitMode ValidationMode { get; set; }

        /// <summary>
        /// GetItem, Commit and Validate give null here rather than an item or an ErrorInfo, and
        /// SetNativeForm ignores its argument.
        /// </summary>
        public DataFormItem GetItem(int groupId, int editorId) => null;
        public ErrorInfo Commit(object value, DataFormItem item) => null;
        public ErrorInfo Validate(object value, DataFormItem item) => null;
        public void SetNativeForm(object nativeForm) { }
    }

    public class DataFormItem : Element
    {
        /// <summary>
        /// Has no setter, so it is always null here.
        /// </summary>
        public object InnerEditor { get; }

        public object GetValue() => null;
        public Type GetActualPropertyType() => null;
        public void ConfigureEditor(View editor) { }
    }

    public class DataFormCustomItem : DataFormItem
    {
        public object EditorValue { get; set; }
        public View EditorView { get; }
    }

    public class DataFormNumericItem : DataFormItem
    {
        public decimal? GetDecimalValue() => null;
    }

    public class DataFormGroup : BindableObject
    {
        public static readonly BindableProperty IsCollapsedProperty = BindableProperty.Create("IsCollapsed", typeof(bool), typeof(DataFormGroup), false);
    }

    public class DataFormDataSource : IDisposable
    {
        public DataFormDataSource(DataFormView dataForm) { }

        public DataFormGroup GetGroup(int groupId) => null;
        public void Dispose() { }
    }

    public class DataFormBridge : IDisposable
    {
        /// <summary>
        /// The arguments are ignored here; nothing is bridged.
        /// </summary>
        public DataFormBridge(object nativeForm, DataFormDataSource dataSource, DataFormView dataForm) { }

        public void Dispose() { }
    }

    public struct DataFormItemLength
    {
        public bool IsStar { get; }
        public double Value { get; }
    }

    public enum CommitMode { PropertyChanged, LostFocus }

    public enum DataFormLabelPosition { Left, Right, Top }

    public enum EditorType { Text, Password, MultiLineText, Numeric, Currency, Percent, Mask, Date, Time, DateTime, Switch, Checkbox, Picker, AutoComplete, Custom }
}

namespace DevExpress.XamarinForms.DataForm.Validation
{
    public class ErrorInfo
    {
        public bool HasError { get; }
        public string ErrorMessage { get; }
    }

    public class FormErrorInfo
    {
        public bool HasErrors { get; }
        public System.Collections.Generic.IList<string> Errors { get; }
    }
}
