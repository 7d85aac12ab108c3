/*
 * Boxes any .NET object inside a Java object so it can be passed where Android expects
 * Java.Lang.Object. ToString forwards to the item and returns null when the item is null.
 */
using System;

namespace DevExpress.XamarinForms.Editors.Android {
	internal class CSObjectWrapper : Java.Lang.Object {
		public object Item { get; private set; }
		CSObjectWrapper(object item) {
			Item = item;
		}
		public static CSObjectWrapper Wrap(object value) {
			return new CSObjectWrapper(value);
		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				this.Item = null;
			}
			base.Dispose(disposing);
		}
		public override string ToString()
		{
			return Item?.ToString();
		}
	}
}
