namespace Com.Devexpress.Navigation {
	public partial class Resource {
	}
}
