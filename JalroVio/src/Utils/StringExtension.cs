using System;

namespace CustomExtensions
{
    /// <summary>
    /// String helpers for display: the cutting methods never throw on short or null text.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Up to length characters of original from start; shorter text is returned whole.
        /// </summary>
        public static string Substring(this string s, string original, int start, int length)
        {
            if (original == null || start >= original.Length)
                return "";
            return original.Length - start <= length ? original.Substring(start) : original.Substring(start, length);
        }

        /// <summary>
        /// The first max characters of s.
        /// </summary>
        public static string Limit(this string s, int max)
        {
            return s.Substring(s, 0, max);
        }

        /// <summary>
        /// string.Contains with a comparison type; null text contains nothing.
        /// </summary>
        public static bool Contains(this string s, string value, StringComparison cmp)
        {
            return s != null && value != null && s.IndexOf(value, cmp) >= 0;
        }
    }
}
