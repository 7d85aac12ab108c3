// Written for DevExpress.XamarinForms.DataGrid.Android: the binding's content alignment of a cell.
namespace DevExpress.XamarinAndroid.Grid.Appearance {
	public enum ContentAlignment {
		Start,
		Center,
		End
	}
}
