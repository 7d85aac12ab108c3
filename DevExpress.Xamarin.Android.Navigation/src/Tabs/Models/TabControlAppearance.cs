// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Devexpress.Navigation.Tabs.Models {
	/// <summary>
	/// No constructor is declared, so C# supplies a public parameterless one that chains to the
	/// parameterless Java.Lang.Object constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabControlAppearance", DoNotGenerateAcw=true)]
	public class TabControlAppearance : global::Java.Lang.Object {
		/// <summary>
		/// Colors are held as ints, the form TabItemController gets by casting Color.ToAndroid to
		/// int; every getter of this type returns 0, false or null.
		/// </summary>
		public virtual unsafe int HeaderPanelBackgroundColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelItemSpacing {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelIndent {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderPanelShadowHeight {
			get { return 0; }
			set { }
		}

		public virtual unsafe int HeaderPanelShadowColorStart {
			get { return 0; }
			set { }
		}

		public virtual unsafe int HeaderPanelShadowRadius {
			get { return 0; }
			set { }
		}

		public virtual unsafe bool HeaderPanelShadowVisibility {
			get { return false; }
			set { }
		}

		public virtual unsafe int HeaderIndicatorColor {
			get { return 0; }
			set { }
		}

		public virtual unsafe float HeaderIndicatorHeight {
			get { return 0; }
			set { }
		}

		public virtual unsafe bool HeaderIndicatorVisibility {
			get { return false; }
			set { }
		}

		/// <summary>
		/// Get-only, so callers change the members of the returned appearance instead of assigning
		/// a new one, as TabItemController does through HeaderItemModel's HeaderItemAppearance.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.HeaderItemAppearance HeaderItemAppearance {
			get { return null; }
		}
	}
}
