using System.Collections.Generic;

namespace Logic.Utils
{
    public static class EnumerableHelper
    {
        /// <summary>
        /// The numbers from <paramref name="from"/> to <paramref name="to"/>, both included,
        /// produced as they are enumerated.
        /// </summary>
        public static IEnumerable<int> RangeBetween(int from, int to)
        {
            for (int i = from; i <= to; i++)
                yield return i;
        }
    }
}
