using System;
using System.IO;

namespace Logic.Tests.Esad
{
    /// <summary>
    /// The sample PL733 dictionary (example/data) and the e-SAD test documents (tests/data/esad, else
    /// the example's).
    /// </summary>
    internal static class EsadData
    {
        public static byte[] Pl733 => File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", "PL733.xml"));

        public static string PathOf(string name)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "testdata", "esad", name);
            return File.Exists(path) ? path : Path.Combine(AppContext.BaseDirectory, "data", name);
        }

        public static byte[] Document(string name) => File.ReadAllBytes(PathOf(name));
    }
}
