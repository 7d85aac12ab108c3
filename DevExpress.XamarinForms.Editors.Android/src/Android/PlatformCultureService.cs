/*
 * Reports whether the device uses a 24-hour clock. It reads Android's DateFormat setting through
 * the application context each time the property is read.
 */
using System;
using DevExpress.XamarinForms.Editors.Internal;
using Android.Text.Format;
using Application = Android.App.Application;

namespace DevExpress.XamarinForms.Editors.Android {
	class PlatformCultureService : Java.Lang.Object, IPlatformCultureService {
		public bool Is24HourFormatCulture {
			get {
				return is24Culture();
			}
		}

		bool is24Culture() {
			return DateFormat.Is24HourFormat(Application.Context);
		}
	}
}
