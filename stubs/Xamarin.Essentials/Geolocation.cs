// Stand-in for Xamarin.Essentials Geolocation: the position is given as to an emulator, env PHONE_LOCATION or setting "PHONE_LOCATION" ("lat,lon").
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Geolocation
    {
        public static Task<Location> GetLocationAsync()
        {
            var text = System.Environment.GetEnvironmentVariable("PHONE_LOCATION") ?? Preferences.Get("PHONE_LOCATION", null, null);
            if (string.IsNullOrEmpty(text))
                return Task.FromResult<Location>(null);
            // Expects invariant "lat,lon", e.g. "39.92,32.85"; Essentials asks the device instead.
            var parts = text.Split(',');
            return Task.FromResult(new Location
            {
                Latitude = double.Parse(parts[0], CultureInfo.InvariantCulture),
                Longitude = double.Parse(parts[1], CultureInfo.InvariantCulture)
            });
        }
    }

    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
