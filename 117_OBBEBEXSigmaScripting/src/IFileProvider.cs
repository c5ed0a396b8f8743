/*
 * Abstracts file access: check whether a path exists and open it for reading.
 */
using System.IO;

namespace OBBEBEX.Sigma.Scripting
{
    public interface IFileProvider
    {
        bool Exists(string path);

        Stream OpenRead(string path);
    }
}
