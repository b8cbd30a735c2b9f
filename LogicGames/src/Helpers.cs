/*
 * Converts between ints and BitArrays, with bit i worth 2^i and index 0 the least significant bit.
 */
using System.Collections;

namespace LogicGames
{
    public static class Helpers
    {
        public static int ToInt(BitArray x)
        {
            int val = 0;
            for (int i = 0; i < x.Count; i++)
            {
                if (x.Get(i))
                    val += (1 << i);
            }
            return val;
        }
        /// <summary>
        /// Writes x's digits from index 0 upward, so ToBitArray(6, 3) is false, true, true. A
        /// negative x leaves every bit false, and more digits than sz throws.
        /// </summary>
        public static BitArray ToBitArray(int x, int sz)
        {
            BitArray res = new BitArray(sz);
            res.SetAll(false);
            int index = 0;
            while (x != 0)
            {
                if (x % 2 == 1) res.Set(index, true);

                x /= 2;
                index++;
            }
            return res;
        }
    }
}
