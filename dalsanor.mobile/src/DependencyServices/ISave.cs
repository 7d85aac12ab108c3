using System.IO;
using System.Threading.Tasks;

namespace dalsanor.mobile.DependencyServices
{
    /// <summary>
    /// The phone's file saver: writes a document the app made and returns where it was written.
    /// </summary>
    public interface ISave
    {
        Task<string> Save(string fileName, string contentType, MemoryStream stream);
        Task<string> Save(MemoryStream stream, string fileName);
    }
}
