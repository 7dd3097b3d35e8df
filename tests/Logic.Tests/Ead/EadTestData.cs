using System;
using System.IO;

namespace Logic.Tests.Ead
{
    /// <summary>
    /// The sample PL733 dictionary (example/data) and the EAD test documents (tests/data/ead, else
    /// the example's).
    /// </summary>
    internal static class EadTestData
    {
        public static byte[] Pl733 => File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", "PL733.xml"));

        public static byte[] Document(string name)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "testdata", "ead", name);
            return File.ReadAllBytes(File.Exists(path) ? path : Path.Combine(AppContext.BaseDirectory, "data", name));
        }
    }
}
