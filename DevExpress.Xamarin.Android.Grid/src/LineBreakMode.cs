// Written for 011: the binding's line break mode of a cell's text.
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
