/*
 * Maps the Forms up/down icon alignment to the native icon position one to one. Any value outside
 * the three known members, such as an undefined cast integer, throws.
 */
using DevExpress.Xamarin.Android.Editors;
namespace DevExpress.XamarinForms.Editors.Wrappers {
	static class ToAndroidExtensions {
		public static NumericEditIconPositon ToAndroid(this UpDownIconAlignment alignment) {
			switch(alignment) {
				case UpDownIconAlignment.Default:
					return NumericEditIconPositon.Default;
				case UpDownIconAlignment.Left:
					return NumericEditIconPositon.Left;
				case UpDownIconAlignment.Right:
					return NumericEditIconPositon.Right;
				default: throw new System.NotImplementedException($"Unexpected {nameof(UpDownIconAlignment)}: {alignment}");
			}
		}
	}
}
