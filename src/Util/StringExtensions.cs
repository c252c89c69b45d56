/*
 * Adds a case-insensitive substring test to strings; it uses the current culture's comparison
 * rules rather than ordinal matching.
 */
using System;
using System.Globalization;

namespace ApplicationGestionSA.Util
{
    public static class StringExtensions
    {
        public static bool ContainsCaseInsensitive(this string source, string substring)
        {
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(
                source, substring, CompareOptions.IgnoreCase) >= 0;
        }
    }
}
