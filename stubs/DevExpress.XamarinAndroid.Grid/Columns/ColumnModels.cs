// Stand-in for the column models of the DevExpress Android grid binding (Com.Devexpress.Dxgrid.Models.Columns) that the Android grid bridge creates (nothing kept here).
using System;
using Android.Runtime;
using DevExpress.XamarinAndroid.Grid;

namespace Com.Devexpress.Dxgrid.Models.Columns
{
    public class TextColumnModel : GridColumnModel
    {
        /// <summary>
        /// Each constructor here ignores all its arguments and passes a null handle with
        /// DoNotTransfer, so no Java column model stands behind the object, unlike the bound
        /// classes, which create one from these values.
        /// </summary>
        public TextColumnModel(string fieldName, string caption, GridLength width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, LineBreakMode lineBreakMode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
    }

    public class DateTimeColumnModel : GridColumnModel
    {
        public DateTimeColumnModel(string fieldName, string caption, GridLength width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, LineBreakMode lineBreakMode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
    }

    public class CheckBoxColumnModel : GridColumnModel
    {
        public CheckBoxColumnModel(string fieldName, string caption, GridLength width, ColumnSortOrder sortOrder, FixedStyle fixedStyle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
    }

    public class ImageColumnModel : GridColumnModel
    {
        public ImageColumnModel(string fieldName, string caption, GridLength width, ColumnSortOrder sortOrder, FixedStyle fixedStyle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
    }

    public class PickerColumnModel : GridColumnModel
    {
        public PickerColumnModel(string fieldName, string caption, GridLength width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, IPickerDataProvider dataProvider, LineBreakMode lineBreakMode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
    }

    public class TemplateColumnModel : GridColumnModel
    {
        public TemplateColumnModel(string fieldName, string caption, GridLength width, ColumnSortOrder sortOrder, FixedStyle fixedStyle, LineBreakMode lineBreakMode, IViewProvider viewProvider, IEditViewProvider editViewProvider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
    }
}
