/*
 * Turns raw touch events into the button controller's pressed and released calls. Down sends
 * pressed, and both Up and Cancel send released, so a press the system interrupts still ends.
 */
using System;
using Android.Runtime;
using Android.Views;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using View = Android.Views.View;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class OnTouchListener : Java.Lang.Object, View.IOnTouchListener {
        IButtonController controller;
        public OnTouchListener(IButtonController buttonController) {
            controller = buttonController;
        }

        bool View.IOnTouchListener.OnTouch(View v, MotionEvent e) {
            switch(e.ActionMasked) {
                case MotionEventActions.Down:
                    controller.SendPressed();
                    break;
                case MotionEventActions.Up:
                    controller.SendReleased();
                    break;
                case MotionEventActions.Cancel:
                    controller.SendReleased();
                    break;
            }
            // Returning false leaves the event unconsumed, so the view's own touch handling, such
            // as click detection, still runs.
            return false;
        }
    }
}
