// Stand-in for Mono.Android's Android.Graphics.PorterDuff and its Mode (nothing is drawn here).
namespace Android.Graphics
{
    public class PorterDuff : Java.Lang.Object
    {
        public sealed class Mode : Java.Lang.Enum
        {
            Mode() : base(System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }
        }
    }
}
