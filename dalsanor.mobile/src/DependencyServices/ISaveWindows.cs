using System.IO;
using System.Threading.Tasks;

namespace dalsanor.mobile.DependencyServices
{
    /// <summary>
    /// The Windows head's file saver, resolved instead of ISave on Windows targets.
    /// </summary>
    public interface ISaveWindows
    {
        Task<string> Save(string fileName, string contentType, MemoryStream stream);
    }
}
