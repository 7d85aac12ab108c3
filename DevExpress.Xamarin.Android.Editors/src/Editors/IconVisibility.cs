/*
 * Four icon visibility modes with explicit values 0 to 3, starting with Never at 0.
 */
namespace DevExpress.Xamarin.Android.Editors {
	public enum IconVisibility {
		Never = 0,
		Always = 1,
		Auto = 2,
		WhenInvalid = 3
	}
}
