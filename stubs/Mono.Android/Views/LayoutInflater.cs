// Stand-in for Mono.Android's Android.Views.LayoutInflater (nothing is inflated here).
namespace Android.Views
{
    public abstract class LayoutInflater : Java.Lang.Object
    {
        public virtual Android.Content.Context Context => null;
    }
}
