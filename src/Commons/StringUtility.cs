/*
 * String helpers: a Replace that can ignore letter case, and converters to int, double and bool
 * that return a caller-given default instead of failing on null or unreadable text.
 */
using System;

namespace GarroNix.Commons
{
    /// <summary>
    /// 文字列型関連の便利クラスを提供します。
    /// </summary>
    public static class StringUtility
    {
        /// <summary>
        /// 文字列を置き換える。
        /// </summary>
        /// <param name="str">置き換える文字列。</param>
        /// <param name="oldValue">置き換え前文字列。</param>
        /// <param name="newValue">置き換え後文字列。</param>
        /// <param name="isIgnoreUpperLower">英大文と小文字を無視するか</param>
        /// <returns>置き換えられた文字列を取得します。</returns>
        public static string Replace(this string str, string oldValue, string newValue, bool isIgnoreUpperLower)
        {
            string s = str.Clone().ToString();

            if (isIgnoreUpperLower)
            {
                // The search runs on lower-cased copies while the splice is made in s, so the
                // original casing outside each match is kept.
                string s2 = s.ToLower();
                string s3 = oldValue.ToLower();
                for (int i = 0; ; )
                {
                    i = s2.IndexOf(s3, i);
                    if (-1 == i)
                    {
                        break;
                    }

                    // For example "aXbx" with "x" to "yy": matches at 1 then 4 give "ayybx" then
                    // "ayybyy".
                    s = s.Substring(0, i) + newValue + s.Substring(i + oldValue.Length);
                    s2 = s.ToLower();
                    // Skipping past the inserted text keeps a newValue that contains oldValue from
                    // being matched again.
                    i += newValue.Length;
                }

            }
            else
            {
                // The case-sensitive path uses the framework Replace directly.
                s = str.Replace(oldValue, newValue);
            }

            return s;
        }

        /// <summary>
        /// 文字列を整数に変換を試みる。
        /// </summary>
        /// <param name="text">文字列。</param>
        /// <param name="def">変換できなかった場合の値。</param>
        /// <returns>文字列を整数の値を取得します。</returns>
        public static int GetInteger(string text, int def)
        {
            int val = def;
            try
            {
                if (text != null)
                {
                    // Empty text, non-numeric text or a value outside the int range throws, and
                    // the empty catch leaves def as the result.
                    val = int.Parse(text);
                }
            }
            catch
            {
            }

            return val;
        }

        /// <summary>
        /// 文字列を実数に変換を試みる。
        /// </summary>
        /// <param name="text">文字列。</param>
        /// <param name="def">変換できなかった場合の値。</param>
        /// <returns>文字列を実数の値を取得します。</returns>
        public static double GetDouble(string text, double def)
        {
            double val = def;
            try
            {
                if (text != null)
                {
                    // Parse uses the current culture's number format, so the decimal separator
                    // follows the user's settings.
                    val = double.Parse(text);
                }
            }
            catch
            {
            }

            return val;
        }

        /// <summary>
        /// 文字列をbooleanに変換を試みる。
        /// </summary>
        /// <param name="text">文字列。</param>
        /// <param name="def">変換できなかった場合の値。</param>
        /// <returns>文字列をbooleanの値を取得します。</returns>
        public static bool GetBool(string text, bool def)
        {
            bool val = def;

            if (text != null)
            {
                text = text.Trim();
            }

            // After trimming, only these three casings and "1" or "0" are recognised; "yes",
            // "tRue" or null keep def.
            if (text == "true" || text == "True" || text == "TRUE" || text == "1")
            {
                val = true;
            }
            else if (text == "false" || text == "False" || text == "FALSE" || text == "0")
            {
                val = false;
            }

            return val;
        }
    }
}
