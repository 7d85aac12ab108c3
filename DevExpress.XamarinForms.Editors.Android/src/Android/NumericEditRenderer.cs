/*
 * Renders the Forms NumericEdit as the native numeric editor. Focus and keyboard handling come
 * from EditorsRenderer.
 */
using Android.Content;
using Android.Text;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android
{
	/// <summary>
	/// Pairs NumericEdit with its native view through NumericEditWrapper.
	/// </summary>
	public class NumericEditRenderer : EditorsRenderer<NumericEdit, DevExpress.Xamarin.Android.Editors.NumericEdit>
	{
		/// <summary>
		/// Each renderer instance builds its own new NumericEditWrapper and hands it to the base
		/// renderer.
		/// </summary>
		public NumericEditRenderer(Context context) : base(context, new NumericEditWrapper()) {}
	}
}
