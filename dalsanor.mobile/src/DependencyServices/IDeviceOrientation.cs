namespace dalsanor.mobile.DependencyServices
{
    public enum DeviceOrientations
    {
        Undefined,
        Landscape,
        Portrait
    }

    /// <summary>
    /// The phone's current screen orientation.
    /// </summary>
    public interface IDeviceOrientation
    {
        DeviceOrientations GetOrientation();
    }
}
