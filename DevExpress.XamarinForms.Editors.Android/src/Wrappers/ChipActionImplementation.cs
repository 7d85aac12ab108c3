/*
 * Forwards native chip gestures to the Chip element. Close-icon tap, double tap, long press and
 * single tap-up raise the matching chip events and return true; a confirmed single tap returns
 * false.
 */
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using System;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	class ChipActionImplementation : Java.Lang.Object, IChipAction {
		readonly Chip chip;
		Locker LayoutLocker { get; set; } = new Locker();

		public ChipActionImplementation(Chip chip) {
			this.chip = chip;
		}

		public bool OnCloseIconTap() {
			chip.RaiseRemoveIconClicked();
			return true;
		}

		public bool OnSingleTapConfirmed() {
			return false;
		}

		public bool OnDoubleTap() {
			chip.RaiseDoubleTap();
			return true;
		}

		public bool OnLongPress() {
			chip.RaiseLongPress();
			return true;
		}

		public bool OnSingleTapUp() {
			chip.RaiseTap();
			return true;
		}

		public void OnLayoutChanged() {
			// NativeSizeChanged runs under the lock, so a layout callback that arrives during it
			// is skipped.
			LayoutLocker.DoLockedActionIfNotLocked(() => {
				chip.NativeSizeChanged();
			});
		}
	}
}
