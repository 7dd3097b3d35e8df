using Common.EAD.Enums;
using Gallatro.Emcs.Common.FOPTransforms;
using Logic.Utils;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Logic.Tests
{
    public class PdfGeneratorTests
    {
        [Fact]
        public void GeneratesAPdf()
        {
            var message = "<PL815><Header><MessageSender>PL000001</MessageSender></Header>" +
                string.Concat(Enumerable.Range(0, 120).Select(i => $"<Name>Zażółć gęślą jaźń {i}</Name>")) + "</PL815>";
            var output = new MemoryStream();
            new PdfGenerator<DocumentType>().GeneratePdf(Encoding.UTF8.GetBytes(message), DocumentXslEnum.PL733Lot).CopyTo(output);
            Assert.Equal("%PDF", Encoding.ASCII.GetString(output.ToArray(), 0, 4));
        }
    }
}
