/*
 * Writes value changes from the native check edit into the element's IsChecked property, turning
 * the three-state native value into a nullable bool. The write runs only while the locker it
 * shares with CheckEditWrapper is not held; the wrapper holds that locker while it sets the native
 * value.
 */
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using Java.Lang;
using System;
using Xamarin.Forms;
using XCheckEdit = DevExpress.Xamarin.Android.Editors.CheckEdit;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	internal class CheckEditListenerImplementation : Java.Lang.Object, XCheckEdit.IListener {
		readonly Element element;
		readonly Locker locker;
		public CheckEditListenerImplementation(Element element, Locker locker) {
			this.element = element;
			this.locker = locker;
		}
		public void OnValueChanged(XCheckEdit edit, [global::Android.Runtime.GeneratedEnum] CheckEditValue newValue) {
			locker.DoIfNotLocked(() => {
				element.SetValueFromRenderer(CheckEdit.IsCheckedProperty, newValue.ToNullableBool());
			});
		}
	}
}
