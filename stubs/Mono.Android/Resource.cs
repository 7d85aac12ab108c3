// Stand-in for Mono.Android's Android.Resource: the platform attribute ids the Android-side parts use in drawable state sets (values as on Android).
namespace Android
{
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int StateChecked = 16842912;
            public const int StateActivated = 16843518;
        }
    }
}
