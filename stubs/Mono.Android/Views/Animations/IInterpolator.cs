// Stand-in for Mono.Android's Android.Views.Animations.IInterpolator (nothing is animated here).
using Android.Runtime;

namespace Android.Views.Animations
{
    public interface IInterpolator : IJavaObject
    {
    }
}
