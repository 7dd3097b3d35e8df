/*
 * Decides from the code's leading and trailing digits whether a CN code falls under the zero
 * excise rate. The checks are plain prefix and suffix string tests. Null or empty input returns
 * false.
 */
namespace Logic.ESAD.Utils
{
    public static class ZeroRatedExciseTaxHelper
    {
        /// <summary>
        /// metoda sprawdzająca czy kod CN podlega zerowej stawce akcyzy
        /// </summary>
        /// <param name="cnCode">kod CN</param>
        /// <returns>True - stawka zerowa. False - pełna stawka</returns>
        public static bool CnCodesWhichApplies(string cnCode)
        {
            // A null or empty code is treated as full rate.
            if (string.IsNullOrEmpty(cnCode))
                return false;

            // Codes that start with any of these headings are zero rate whatever digits follow.
            if (cnCode.StartsWith("2705") || cnCode.StartsWith("2706") ||
                cnCode.StartsWith("2707") || cnCode.StartsWith("2708") ||
                cnCode.StartsWith("2207") || cnCode.StartsWith("2709"))
                return true;


            // Heading 2710 is zero rate only with one of the listed endings. Example: "27101215"
            // is true, while "27101241" fails here and also fails the later prefix checks, so it
            // returns false.
            if (cnCode.StartsWith("2710") && (cnCode.EndsWith("1211") || cnCode.EndsWith("1215") || cnCode.EndsWith("1221") ||
                cnCode.EndsWith("1225") || cnCode.EndsWith("1251") || cnCode.EndsWith("1259") || cnCode.EndsWith("1290") ||
                cnCode.EndsWith("1911") || cnCode.EndsWith("1915") || cnCode.EndsWith("1929") || cnCode.EndsWith("1931") ||
                cnCode.EndsWith("1951") || cnCode.EndsWith("1955") || cnCode.EndsWith("1962") || cnCode.EndsWith("1964") ||
                cnCode.EndsWith("1968") || cnCode.EndsWith("1985") || cnCode.EndsWith("1999") || cnCode.EndsWith("2031") ||
                cnCode.EndsWith("2035") || cnCode.EndsWith("2039") || cnCode.EndsWith("9100") || cnCode.EndsWith("9900")
                ))
                return true;


            // More headings that are zero rate as a whole, checked only after the 2710 rule.
            if (cnCode.StartsWith("2711") || cnCode.StartsWith("2712") || cnCode.StartsWith("2713") ||
                cnCode.StartsWith("2714") || cnCode.StartsWith("2715") || cnCode.StartsWith("2901") ||
                cnCode.StartsWith("2902") || cnCode.StartsWith("3403") || cnCode.StartsWith("3811") ||
                cnCode.StartsWith("3817"))
                return true;


            // Any code that matches none of the groups is full rate.
            return false;
        }
    }
}
