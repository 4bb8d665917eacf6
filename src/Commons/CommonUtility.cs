/*
 * Counts the decimal digits of an integer from its base-10 logarithm: 999 gives 2.9996, truncated
 * to 2, plus 1 = 3, while 0 is answered directly as 1.
 */
using System;

namespace GarroNix.Commons
{
    public static class CommonUtility
    {
        public static int GetDigits(int value)
        {
            //0のときはfalseになってしまうのでエラー
            if (value == 0)
            {
                return 1;
            }

            int digits = (int)(Math.Log10((double)value)) + 1;
            return digits;
        }
    }
}
