using System;
using System.Collections.Generic;

namespace Ralnomex.ApplicationModel
{
    public static class WebUtils
    {
        /// <summary>
        /// Reads the query of a URL or id, the part after "?", into a dictionary of unescaped names
        /// and values; empty when there is no query. A name without "=" gets an empty value.
        /// </summary>
        public static IDictionary<string, string> ParseQueryString(string url)
        {
            var result = new Dictionary<string, string>();
            var index = url.IndexOf('?');
            if (index == -1)
            {
                return result;
            }

            foreach (var pair in url.Substring(index + 1).Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=', 2);
                result[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : "";
            }

            return result;
        }
    }
}
