/*
 * Two enums with explicit values: icon positions start at 0, content alignments start at 1.
 */
namespace DevExpress.Xamarin.Android.Editors {
	public enum SimpleButtonIconPosition {
		Start = 0 ,
		Top = 1 ,
		End = 2 ,
		Bottom = 3,
		Left = 4,
		Right = 5
	}
	public enum SimpleButtonContentAlignment {
		Center = 1,
		Start = 2 ,
		End = 3,
		Near = 4,
		Far = 5
	}
}
