// Stand-in for Mono.Android's Android.Graphics.BlurMaskFilter and its Blur style (nothing is drawn here).
namespace Android.Graphics
{
    public class BlurMaskFilter : Java.Lang.Object
    {
        public sealed class Blur : Java.Lang.Enum
        {
            Blur() : base(System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }
        }
    }
}
