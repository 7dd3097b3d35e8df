using Logic.EAD.Utils;
using Xunit;

namespace Logic.Tests.Ead
{
    public class ZeroRatedExciseTaxHelperTests
    {
        [Fact]
        public void LiquefiedPetroleumGasIsZeroRated()
        {
            Assert.True(ZeroRatedExciseTaxHelper.CnCodesWhichApplies("27111211"));
        }

        [Theory]
        [InlineData("27050000", true)]
        [InlineData("22071000", true)]
        [InlineData("38170050", true)]
        [InlineData("27101211", true)]
        [InlineData("27109900", true)]
        [InlineData("27101241", false)]
        [InlineData("22030001", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void AppliesToTheListedHeadingsAndHeading2710Endings(string cnCode, bool applies)
        {
            Assert.Equal(applies, ZeroRatedExciseTaxHelper.CnCodesWhichApplies(cnCode));
        }
    }
}
