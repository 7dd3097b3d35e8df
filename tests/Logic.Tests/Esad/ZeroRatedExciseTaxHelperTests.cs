using Logic.ESAD.Utils;
using Xunit;

namespace Logic.Tests.Esad
{
    public class ZeroRatedExciseTaxHelperTests
    {
        [Fact]
        public void EthylAlcoholForFuelIsZeroRated()
        {
            Assert.True(ZeroRatedExciseTaxHelper.CnCodesWhichApplies("22072000"));
        }

        [Theory]
        [InlineData("27050000", true)]
        [InlineData("27090010", true)]
        [InlineData("27101211", true)]
        [InlineData("27102039", true)]
        [InlineData("27101241", false)]
        [InlineData("27111100", true)]
        [InlineData("38170050", true)]
        [InlineData("22042109", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void CnCodesThatQualifyByPrefixOrEnding(string cnCode, bool zeroRated)
        {
            Assert.Equal(zeroRated, ZeroRatedExciseTaxHelper.CnCodesWhichApplies(cnCode));
        }
    }
}
