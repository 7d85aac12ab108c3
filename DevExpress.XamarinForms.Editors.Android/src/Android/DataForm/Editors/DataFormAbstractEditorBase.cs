/*
 * Connects one data form item's editor to the data form, sending the editor's current value to the
 * form's Commit or Validate and showing the returned error through the editor's error provider.
 * Subclasses supply the value getter, the reset logic, the name of the value property and the
 * element that raises PropertyChanged. Value changes and focus loss each commit or validate only
 * when the form's CommitMode or ValidationMode matches that trigger, with commit checked first.
 * Reset unhooks the change handler while it runs, then clears the error.
 */
using System;
using Android.Views;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm.Validation;


namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    abstract class DataFormAbstractEditorBase : DXDataFormEditorItem {
        protected DataFormItem Item { get; private set; }
        protected DataFormView DataForm { get; private set; }
        public DataFormAbstractEditorBase(DataFormView dataForm, DataFormItem item) : base(null) {
            DataForm = dataForm;
            Item = item;
        }
        public override bool CommitEditorValue() {
            // HasError drives the error display, so the method returns true only when the form
            // accepted the value.
            ErrorInfo errorInfo = DataForm.Commit(GetEditorValue(), Item);
            EditorErrorProvider.UpdateError(errorInfo.HasError, errorInfo.ErrorMessage);
            return !errorInfo.HasError;
        }
        public override sealed bool ValidateEditorValue() {
            ErrorInfo errorInfo = DataForm.Validate(GetEditorValue(), Item);
            EditorErrorProvider.UpdateError(errorInfo.HasError, errorInfo.ErrorMessage);
            return !errorInfo.HasError;
        }
        protected void OnEditorPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Other property changes are ignored, so only edits to the value can commit or
            // validate.
            if(e.PropertyName != EditorValuePropertyName) return;
            OnEditorPropertyChangedCore();
        }
        protected virtual void OnEditorPropertyChangedCore() {
            // Commit wins over validation: with CommitMode PropertyChanged and ValidationMode
            // LostFocus, each change commits, and losing focus does neither.
            if(DataForm.CommitMode == CommitMode.PropertyChanged)
                CommitEditorValue();
            else if(DataForm.ValidationMode == CommitMode.PropertyChanged)
                ValidateEditorValue();
        }

        protected void OnEditorLostFocus(object sender, FocusEventArgs e) {
            if(DataForm.CommitMode == CommitMode.LostFocus)
                CommitEditorValue();
            else if(DataForm.ValidationMode == CommitMode.LostFocus)
                ValidateEditorValue();
        }
        public override sealed void ResetEditorValue() {
            RunWithoutNotification(() => ResetEditorValueCore());
            EditorErrorProvider.UpdateError(false, string.Empty);
        }
        void RunWithoutNotification(Action action) {
            // Unhooking the handler keeps the reset value from being committed or validated as if
            // the user had edited it.
            PropertyChangedTarget.PropertyChanged -= OnEditorPropertyChanged;
            action();
            PropertyChangedTarget.PropertyChanged += OnEditorPropertyChanged;
        }
        protected abstract object GetEditorValue();
        protected abstract void ResetEditorValueCore();
        /// <summary>
        /// Read on each access, so the wrapped object reflects the editor's current value.
        /// </summary>
        public override sealed Java.Lang.Object EditorWrappedValue { get { return CSObjectWrapper.Wrap(GetEditorValue()); } }
        protected abstract string EditorValuePropertyName { get; }
        protected abstract Element PropertyChangedTarget { get; }
    }
}
