// Written for DevExpress.XamarinForms.DataGrid.Android: the binding's line break mode of a cell's text.
namespace DevExpress.XamarinAndroid.Grid {
	public enum LineBreakMode {
		NoWrap,
		WordWrap,
		CharacterWrap,
		HeadTruncation,
		TailTruncation,
		MiddleTruncation
	}
}
