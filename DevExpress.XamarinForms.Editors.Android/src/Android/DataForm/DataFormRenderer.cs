/*
 * Android renderer for the data form that keeps the native view's layout parameters in step with
 * the element's alignment and size requests. It takes whatever size the native control measures
 * and tells the element when native layout changes, so Forms can remeasure it.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm {
	using System.ComponentModel;
	using global::Android.Content;
	using global::Android.Views;
	using DevExpress.Xamarin.Android.Editors;
	using DevExpress.XamarinForms.DataForm;
	using XFGridLength = global::Xamarin.Forms.GridLength;

	class DataFormRenderer : EditorsRenderer<DevExpress.XamarinForms.DataForm.DataFormView, Xamarin.Android.Editors.DataFormView> {
		public DataFormRenderer(Context context) : base(context, new DataFormWrapper()) { }
		void UpdateLayoutParams() {
			// Width fills the parent when the element is horizontally Fill or has any positive
			// WidthRequest; for example, Start with WidthRequest 200 still gives MatchParent.
			// Otherwise it wraps content.
			var width = Element.HorizontalOptions.Alignment == global::Xamarin.Forms.LayoutAlignment.Fill || Element.WidthRequest > 0 ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
			var height = Element.VerticalOptions.Alignment == global::Xamarin.Forms.LayoutAlignment.Fill || Element.HeightRequest > 0 ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
			// Parameters are replaced, and the element notified, only when they differ, so
			// repeated property changes cause no extra layout passes.
			if (Control.LayoutParameters == null || Control.LayoutParameters.Width != width || Control.LayoutParameters.Height != height) {
				Control.LayoutParameters = new ViewGroup.LayoutParams(width, height);
				Element.NativeSizeChanged();
			}
		}
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			Control.Measure(widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension(Control.MeasuredWidth, Control.MeasuredHeight);
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
#pragma warning disable CC0021 // Use nameof
				// These four names go only to UpdateLayoutParams and are not passed on to the base
				// handler.
				case "VerticalOptions":
				case "HorizontalOptions":
				case "WidthRequest":
				case "HeightRequest":
					UpdateLayoutParams();
					break;
#pragma warning restore CC0021 // Use nameof
				default: base.OnElementPropertyChanged(sender, e); break;
			}
		}
		protected override void UpdateBackgroundColor() {
			SetBackgroundColor(Element.BackgroundColor.ToAndroidColor());
		}
		public override void RequestLayout() {
			base.RequestLayout();
			Element?.NativeSizeChanged();
		}
	}
}
