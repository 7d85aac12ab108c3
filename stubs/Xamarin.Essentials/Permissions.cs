// Stand-in for Xamarin.Essentials Permissions: the phone has granted the permissions the apps check.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>()
            where TPermission : BasePermission, new()
        {
            return Task.FromResult(PermissionStatus.Granted);
        }

        public abstract class BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }
    }
}
