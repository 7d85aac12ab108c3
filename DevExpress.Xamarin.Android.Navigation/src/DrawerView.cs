// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation {
	/// <summary>
	/// The Register attribute maps this ViewGroup subclass to the Java DrawerView class without
	/// generating a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/DrawerView", DoNotGenerateAcw=true)]
	public class DrawerView : global::Android.Views.ViewGroup {
		/// <summary>
		/// The Context argument is ignored. The base receives IntPtr.Zero with DoNotTransfer, so no
		/// Java view is created.
		/// </summary>
		public unsafe DrawerView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		/// <summary>
		/// Reading Adapter after setting it returns null, not the adapter that was assigned.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Navigation.Navigationdrawer.DrawerViewAdapter Adapter {
			get { return null; }
			set { }
		}

		public virtual unsafe bool IsOpened {
			get { return false; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Navigationdrawer.Transition DrawerTransition {
			get { return null; }
			set { }
		}

		/// <summary>
		/// Position is a Java enum class whose static members here also return null, so every value
		/// that can be set or read is null.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Navigation.Common.Position DrawerPosition {
			get { return null; }
			set { }
		}

		public virtual unsafe int DrawerBackgroundColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe int ScrimColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe bool IsScrimEnabled {
			get { return false; }
			set { }
		}

		public virtual unsafe bool AreGesturesEnabled {
			get { return false; }
			set { }
		}

		/// <summary>
		/// The drawer's sizes use TabSize from the tabs models, not plain numbers.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerHeight {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerWidth {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerHeaderContentHeight {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerContentHeight {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize DrawerFooterContentHeight {
			get { return null; }
			set { }
		}

		public virtual unsafe int DrawerShadowColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe float DrawerShadowRadius {
			get { return 0; }
			set { }
		}

		public virtual unsafe float DrawerShadowHeight {
			get { return 0; }
			set { }
		}

		public virtual unsafe bool IsDrawerShadowVisible {
			get { return false; }
			set { }
		}

		/// <summary>
		/// The add and remove accessors store no handler, so a subscribed handler is never invoked.
		/// </summary>
		public event EventHandler<DrawerStateChangedEventArgs> DrawerStateChanged {
			add { }
			remove { }
		}

		public partial class DrawerStateChangedEventArgs : global::System.EventArgs {
			/// <summary>
			/// P0 always returns false.
			/// </summary>
			public bool P0 {
				get { return false; }
			}
		}
	}
}
