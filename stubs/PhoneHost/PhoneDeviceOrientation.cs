// Stand-in for the phone's IDeviceOrientation: the phone is held upright.
using dalsanor.mobile.DependencyServices;

namespace PhoneHost
{
    public class PhoneDeviceOrientation : IDeviceOrientation
    {
        public DeviceOrientations GetOrientation()
        {
            return DeviceOrientations.Portrait;
        }
    }
}
