// Stand-in for the platform's system resources of Xamarin.Forms: no system styles.
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }
}
