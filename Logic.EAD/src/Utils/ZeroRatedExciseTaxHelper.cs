using System;

namespace Logic.EAD.Utils
{
    /// <summary>
    /// Zero Rated Excise Tax Helper
    /// </summary>
    public static class ZeroRatedExciseTaxHelper
    {
        /// <summary>
        /// CnCodes which applies
        /// </summary>
        /// <param name="cnCode">
        /// cn Code.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool CnCodesWhichApplies( string cnCode)
        {
            // A null or empty code never qualifies.
            if (!string.IsNullOrEmpty(cnCode))
            {
                // Each code matches on a 4-digit heading prefix, checked by culture-sensitive
                // StartsWith with the current culture. Heading 2710 qualifies only with one of the
                // listed 4-digit endings, so "27101211" returns true and "27101241" returns false.
                if (cnCode.StartsWith("2705") ||
                    cnCode.StartsWith("2706") ||
                    cnCode.StartsWith("2707") ||
                    cnCode.StartsWith("2708") ||
                    cnCode.StartsWith("2207") ||
                    cnCode.StartsWith("2709") ||
                    (cnCode.StartsWith("2710") &&
                      (cnCode.EndsWith("1211") || cnCode.EndsWith("1215") || cnCode.EndsWith("1221") || cnCode.EndsWith("1225") || cnCode.EndsWith("1251") || cnCode.EndsWith("1259") || cnCode.EndsWith("1290")
                    || cnCode.EndsWith("1911") || cnCode.EndsWith("1915") || cnCode.EndsWith("1929") || cnCode.EndsWith("1931") || cnCode.EndsWith("1951") || cnCode.EndsWith("1955") || cnCode.EndsWith("1962") || cnCode.EndsWith("1964") || cnCode.EndsWith("1968") || cnCode.EndsWith("1985") || cnCode.EndsWith("1999")
                     || cnCode.EndsWith("2031") || cnCode.EndsWith("2035") || cnCode.EndsWith("2039") || cnCode.EndsWith("9100") || cnCode.EndsWith("9900")))
                      || cnCode.StartsWith("2711") || cnCode.StartsWith("2712") || cnCode.StartsWith("2713") || cnCode.StartsWith("2714") || cnCode.StartsWith("2715")
                      || cnCode.StartsWith("2901") || cnCode.StartsWith("2902") || cnCode.StartsWith("3403") || cnCode.StartsWith("3811") || cnCode.StartsWith("3817"))
                {
                    return true;
                }
                return false;
            }
            else 
            {
                return false;
            }
        }
    }
}
