using System.IO;
using Xunit;

// ElementsLibrary is one instance for the whole game: tests take turns with it
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alchemy.Tests
{
    internal static class TestFiles
    {
        /// <summary>
        /// Path of a file that does not exist yet
        /// </summary>
        public static string NewPath()
        {
            // GetTempFileName creates the file; deleting it leaves a unique path that Initialize
            // must create.
            string path = Path.GetTempFileName();
            File.Delete(path);
            return path;
        }
    }
}
