/*
 * Relays callbacks from the native dropdown container back to the Forms popup element held by a
 * PopupWrapper. The will-open and will-close callbacks hand the element's event results back to
 * the container. The opened, closed and coerce callbacks copy the container's actual open state
 * into IsOpen. Animation callbacks raise the matching element events. Element and Control are read
 * from the wrapper on every call, so they follow whatever the wrapper currently holds.
 */
using System;
using DevExpress.Xamarin.Android.Dropdown;
using DevExpress.XamarinForms.Popup;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class DXPopupListenerImplementation : Java.Lang.Object,
        DXDropdownContainer.IDropdownListener,
        DXDropdownContainer.IDropdownAnimationListener,
        DXDropdownContainer.ICoerceValueListener {

        readonly PopupWrapper wrapper;
        DXPopup Element { get => wrapper.Element; }
        DXDropdownContainer Control { get => wrapper.DropDownContainer; }

        public DXPopupListenerImplementation(PopupWrapper wrapper) {
            this.wrapper = wrapper;
        }

        /// <summary>
        /// The bool from RaiseOpening is returned straight to the container, so the element's
        /// Opening handling decides what the container does next.
        /// </summary>
        bool DXDropdownContainer.IDropdownListener.DropdownWillOpen() {
            return Element.RaiseOpening();
        }

        void DXDropdownContainer.IDropdownListener.DropdownOpened() {
            // IsOpen is taken from the container's real DropdownOpen state, not assumed, and is
            // set before Opened is raised so handlers see the updated value.
            Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
            Element.RaiseOpened();
        }

        bool DXDropdownContainer.IDropdownListener.DropdownWillClose() {
            return Element.RaiseClosing();
        }

        void DXDropdownContainer.IDropdownListener.DropdownClosed() {
            Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
            Element.RaiseClosed();
        }

        void DXDropdownContainer.IDropdownListener.DropdownResized() { }

        void DXDropdownContainer.IDropdownAnimationListener.OpeningAnimationWillStart() {
            Element.RaiseOpeningAnimationStarting();
        }

        void DXDropdownContainer.IDropdownAnimationListener.OpeningAnimationComplete() {
            Element.RaiseOpeningAnimationCompleted();
        }

        void DXDropdownContainer.IDropdownAnimationListener.ClosingAnimationWillStart() {
            Element.RaiseClosingAnimationStarting();
        }

        void DXDropdownContainer.IDropdownAnimationListener.ClosingAnimationComplete() {
            Element.RaiseClosingAnimationCompleted();
        }

        /// <summary>
        /// Called when the container asks for the open state to be synced again; it only copies
        /// DropdownOpen into IsOpen, without raising any event.
        /// </summary>
        void DXDropdownContainer.ICoerceValueListener.CoerceIsDropdownOpen() {
            Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
        }
    }
}
