// Stand-in for Mono.Android's Java.Util types that the generated bindings and the parts pass (no Java here).
namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
    }

    public class Date : Java.Lang.Object
    {
        public Date(long date) { }

        public long Time { get; set; }
    }

    public abstract class TimeZone : Java.Lang.Object
    {
        public static TimeZone Default => null;

        public virtual int GetOffset(long date) => 0;
    }
}
