/*
 * Converts between .NET collections and lists of Java objects: each element is wrapped with
 * CSObjectWrapper going out, and on the way back only wrapper elements are kept and replaced by
 * their items.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm {
	using System.Collections;
	using System.Collections.Generic;
	using Java.Lang;

	static class CollectionHelper {
		public static IList<Java.Lang.Object> WrapElements(IEnumerable list) {
			IList<Java.Lang.Object> result = new List<Java.Lang.Object>();
			foreach(var element in list)
				result.Add(CSObjectWrapper.Wrap(element));
			return result;
		}
		public static IList<Java.Lang.Object> WrapElements(IList list) {
			IList<Java.Lang.Object> result = new List<Java.Lang.Object>(list.Count);
			foreach(var element in list)
				result.Add(CSObjectWrapper.Wrap(element));
			return result;
		}
		public static IList UnwrapElements(IList<Java.Lang.Object> list) {
			IList result = new List<object>(list.Count);
			foreach(var element in list) {
				var wrapper = element as CSObjectWrapper;
				// Elements that are not wrappers are dropped, so the result can be shorter than
				// the input.
				if (wrapper != null)
					result.Add(wrapper.Item);
			}
			return result;
		}
	}
}
