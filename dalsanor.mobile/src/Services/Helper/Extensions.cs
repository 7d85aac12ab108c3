/*
 * Rounds a double by formatting it with the given format string and parsing the text back; for
 * example "0.00" turns 3.14159 into 3.14.
 */
using System;

namespace dalsanor.mobile.Services.Helper
{
    public static class Extensions
    {
        public static double ConvertToDoubleDecimalCount(this double sayi, string decimalHaneSayisi)
        {
            return Convert.ToDouble(sayi.ToString(decimalHaneSayisi));
        }



    }
}
