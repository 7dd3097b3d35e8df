using System.Collections.Generic;
using Logic.Models;

namespace Logic.ESAD.Utils
{
    /// <summary>
    /// How many guarantor traders a guarantor type code needs: one when the code names exactly
    /// one of the transporter (2) and the owner of the goods (3), two when it names both; none
    /// otherwise.
    /// </summary>
    public static class GuarantorTraderHelper
    {
        public static readonly IEnumerable<GuarantorTypeCode> OneGuarantorCodes = new[]
        {
            GuarantorTypeCode.Item2, GuarantorTypeCode.Item3, GuarantorTypeCode.Item12, GuarantorTypeCode.Item13,
            GuarantorTypeCode.Item24, GuarantorTypeCode.Item34, GuarantorTypeCode.Item124, GuarantorTypeCode.Item134
        };

        public static readonly IEnumerable<GuarantorTypeCode> TwoGuarantorCodes = new[]
        {
            GuarantorTypeCode.Item23, GuarantorTypeCode.Item123, GuarantorTypeCode.Item234, GuarantorTypeCode.Item1234
        };
    }
}
