// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation {
	/// <summary>
	/// The Register attribute maps this ViewGroup subclass to the Java TabControl class without
	/// generating a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl", DoNotGenerateAcw=true)]
	public class TabControl : global::Android.Views.ViewGroup {
		/// <summary>
		/// The Context argument is ignored, and no Java view is created behind this object.
		/// </summary>
		public unsafe TabControl (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		/// <summary>
		/// Typed as the ITabControlAdapter interface. The setter keeps nothing, and the getter
		/// returns null.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter Adapter {
			get { return null; }
			set { }
		}

		/// <summary>
		/// Get-only, so settings are meant to be changed through the returned object. That object
		/// is null here, so reading a member from it throws NullReferenceException.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.HeaderSettings HeaderSettings {
			get { return null; }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabControlAppearance Appearance {
			get { return null; }
		}

		/// <summary>
		/// The min and max header panel sizes are not checked against each other or against the
		/// height and width values.
		/// </summary>
		public virtual unsafe float HeaderPanelHeight {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelMinHeight {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelMaxHeight {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelWidth {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelMinWidth {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelMaxWidth {
			get { return 0; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Common.Position HeaderPanelPosition {
			get { return null; }
			set { }
		}

		/// <summary>
		/// An int rather than an enum, so any value is accepted.
		/// </summary>
		public virtual unsafe int HeaderPanelContentAlignment {
			get { return 0; }
			set { }
		}

		public virtual unsafe int IndicatorScrollAlignment {
			get { return 0; }
			set { }
		}

		/// <summary>
		/// SelectedItemIndex returns 0 whatever index was set.
		/// </summary>
		public virtual unsafe int SelectedItemIndex {
			get { return 0; }
			set { }
		}

		public virtual unsafe bool ScrollAnimationEnabled {
			get { return false; }
			set { }
		}

		public virtual unsafe bool SwipeEnabled {
			get { return false; }
			set { }
		}

		/// <summary>
		/// Neither event keeps its handlers, so TabItemSelected and TabItemTapped never reach a
		/// subscriber.
		/// </summary>
		public event EventHandler<TabItemSelectedEventArgs> TabItemSelected {
			add { }
			remove { }
		}

		public event EventHandler<TabItemTappedEventArgs> TabItemTapped {
			add { }
			remove { }
		}

		public partial class TabItemSelectedEventArgs : global::System.EventArgs {
			/// <summary>
			/// NewPosition always returns 0.
			/// </summary>
			public int NewPosition {
				get { return 0; }
			}
		}

		public partial class TabItemTappedEventArgs : global::System.EventArgs {
			public int P0 {
				get { return 0; }
			}

			/// <summary>
			/// P1 returns null, so a handler cannot set Cancel through it.
			/// </summary>
			public global::Com.Devexpress.Navigation.Common.CancelEventArgs P1 {
				get { return null; }
			}
		}
	}
}
