using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ValreRo
{
    public class QueryParser
    {
        /// <summary>
        /// Splits a query into terms at spaces; a "quoted phrase" stays one term without its
        /// quotes. For example, smith "van der" 12 gives smith, van der and 12.
        /// </summary>
        public static List<string> ParseString(string query)
        {
            List<string> terms = new List<string>();
            foreach (Match m in Regex.Matches(query ?? "", "\"([^\"]*)\"?|[^\\s\"]+"))
            {
                string term = (m.Groups[1].Success ? m.Groups[1].Value : m.Value).Trim();
                if (term.Length > 0)
                {
                    terms.Add(term);
                }
            }
            return terms;
        }
    }
}
