using System;
using System.IO;

namespace Logic.Tests.Esad
{
    /// <summary>
    /// The sample PL733 dictionary (example/data) and the e-SAD test documents (tests/data/esad).
    /// </summary>
    internal static class EsadData
    {
        public static byte[] Pl733 => File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", "PL733.xml"));

        public static string PathOf(string name) => Path.Combine(AppContext.BaseDirectory, "testdata", "esad", name);

        public static byte[] Document(string name) => File.ReadAllBytes(PathOf(name));
    }
}
