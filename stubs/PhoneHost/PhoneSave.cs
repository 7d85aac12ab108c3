// Stand-in for the phone's ISave: writes the file into <LocalApplicationData>/output and prints its path.
using System;
using System.IO;
using System.Threading.Tasks;
using dalsanor.mobile.DependencyServices;

namespace PhoneHost
{
    public class PhoneSave : ISave
    {
        public Task<string> Save(string fileName, string contentType, MemoryStream stream)
        {
            return Save(stream, fileName);
        }

        public Task<string> Save(MemoryStream stream, string fileName)
        {
            Directory.CreateDirectory(Phone.OutputFolder);
            var path = Path.Combine(Phone.OutputFolder, fileName);
            File.WriteAllBytes(path, stream.ToArray());
            Console.WriteLine("Saved: " + path);
            return Task.FromResult(path);
        }
    }
}
