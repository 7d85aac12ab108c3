/*
 * Forwards each click on the Android view it is attached to into the button controller's
 * SendClicked, bridging the native click listener interface to IButtonController.
 */
using Android.Runtime;
using Android.Views;
using DevExpress.XamarinForms.Editors;
using System;
using Xamarin.Forms;
using View = Android.Views.View;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class OnClickListener : Java.Lang.Object, View.IOnClickListener {
        IButtonController controller;
        public OnClickListener(IButtonController buttonController) {
            controller = buttonController;
        }

        void View.IOnClickListener.OnClick(View v) {
            controller.SendClicked();
        }
    }
}
