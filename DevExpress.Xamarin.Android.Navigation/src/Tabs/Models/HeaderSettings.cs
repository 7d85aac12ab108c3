// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Devexpress.Navigation.Tabs.Models {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/HeaderSettings", DoNotGenerateAcw=true)]
	public class HeaderSettings : global::Java.Lang.Object {
		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize ItemHeaderHeight {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize ItemHeaderWidth {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Common.HeaderElements ItemHeaderVisibleElements {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Common.Position ItemHeaderIconPosition {
			get { return null; }
			set { }
		}
	}
}
