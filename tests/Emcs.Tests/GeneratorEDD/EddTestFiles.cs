using System;
using System.IO;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// The e-DD test messages (GeneratorEDD/Data, copied to the output).
    /// </summary>
    internal static class EddTestFiles
    {
        /// <summary>
        /// Paths resolve under the test output folder. A file not copied there makes Read throw.
        /// </summary>
        public static string Path(string name)
        {
            return System.IO.Path.Combine(AppContext.BaseDirectory, "GeneratorEDD", "Data", name);
        }

        public static byte[] Read(string name)
        {
            return File.ReadAllBytes(Path(name));
        }
    }
}
