// Stand-in for the maker's library Ralsatra.ApplicationFramework (not served by any registry):
// only the members that Ident.Controls calls.
namespace Ralsatra.ApplicationFramework.Internationalization
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Formats texts for the user interface.
    /// </summary>
    public static class StringFormatter
    {
        /// <summary>
        /// Replaces the format items of a text with the given arguments.
        /// </summary>
        /// <param name="culture">The culture that formats the arguments.</param>
        /// <param name="format">The composite format string.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The formatted text.</returns>
        public static string Format(CultureInfo culture, string format, params object[] args)
        {
            return string.Format(culture, format, args);
        }
    }
}
