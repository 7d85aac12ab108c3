/*
 * Declares OnSetup abstract, so every managed subclass must implement it; Java reaches it through
 * n_OnSetup.
 */
namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator
{
    using AndroidX.RecyclerView.Widget;

    public abstract partial class GeneralItemAnimator
    {
        [global::Android.Runtime.Register("onSetup", "()V", "GetOnSetupHandler")]
        protected abstract void OnSetup();
    }
}
