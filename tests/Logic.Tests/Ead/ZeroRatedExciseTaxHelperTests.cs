/*
 * Checks CnCodesWhichApplies on eight-digit CN codes. Two listed codes give true, another 2710
 * ending and a different heading give false, and an empty code gives false.
 */
using Logic.EAD.Utils;
using Xunit;

namespace Logic.Tests.Ead
{
    public class ZeroRatedExciseTaxHelperTests
    {
        [Theory]
        [InlineData("27050000", true)]
        [InlineData("27101211", true)]
        [InlineData("27101241", false)]
        [InlineData("22030001", false)]
        [InlineData("", false)]
        public void AppliesToTheListedHeadingsAndHeading2710Endings(string cnCode, bool applies)
        {
            Assert.Equal(applies, ZeroRatedExciseTaxHelper.CnCodesWhichApplies(cnCode));
        }
    }
}
