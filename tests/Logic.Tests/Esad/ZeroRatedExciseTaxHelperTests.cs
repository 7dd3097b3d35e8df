/*
 * Checks which CN codes ZeroRatedExciseTaxHelper treats as zero-rated.
 */
using Logic.ESAD.Utils;
using Xunit;

namespace Logic.Tests.Esad
{
    public class ZeroRatedExciseTaxHelperTests
    {
        /// <summary>
        /// 27101211 passes while 27101241, with the same first six digits, doesn't, and an empty
        /// code returns false.
        /// </summary>
        [Theory]
        [InlineData("27050000", true)]
        [InlineData("27101211", true)]
        [InlineData("27101241", false)]
        [InlineData("27111100", true)]
        [InlineData("22042109", false)]
        [InlineData("", false)]
        public void CnCodesThatQualifyByPrefixOrEnding(string cnCode, bool zeroRated)
        {
            Assert.Equal(zeroRated, ZeroRatedExciseTaxHelper.CnCodesWhichApplies(cnCode));
        }
    }
}
