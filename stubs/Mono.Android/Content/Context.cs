// Stand-in for Mono.Android's Android.Content.Context and ContextWrapper (nothing runs here).
namespace Android.Content
{
    /// <summary>
    /// GetSystemService always gives null here, where Android returns the named system service.
    /// </summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";

        public virtual Java.Lang.Object GetSystemService(string name) => null;
        public virtual Android.Content.Res.Resources Resources => null;
    }

    public class ContextWrapper : Context
    {
        public Context BaseContext => null;
    }
}
