using System;
using System.IO;

namespace Logic.Tests.Ead
{
    /// <summary>
    /// The sample PL733 dictionary (example/data) and the EAD test documents (tests/data/ead).
    /// </summary>
    internal static class EadTestData
    {
        public static byte[] Pl733 => File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", "PL733.xml"));

        public static byte[] Document(string name) => File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "testdata", "ead", name));
    }
}
