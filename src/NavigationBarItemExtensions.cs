using EVVEVAN.Redesign.Configuration.Service.Model;
using DRCMSRedesign.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace EVVEVAN.Redesign.Configuration.Service
{
    /// <summary>
    /// Contains extensions methods for NavigationBarItem objects
    /// </summary>
    public static class NavigationBarItemExtensions
    {
        /// <summary>
        /// Evaluates the article path to determine what navigationBarItem is the active item, and sets it to the
        /// IsActive property
        /// </summary>
        public static IEnumerable<NavigationBarItem> SetActive(this IEnumerable<NavigationBarItem> items, ArticleWrapper articleWrapper)
        {
            // Iterate the items while evaluating the current path.
            // Regex.IsMatch matches partial patterns, and that we pass a path in e.g. /nyheder/1234 it will match both the nyheder menu item and the Beta menu item
            // if a pattern exists it evaluates this pattern instead of the path property.
            // in order to avoid this we order by descending on the number of url parts, making sure to match for the most specific url before the least specific

            var path = articleWrapper.Path;

            // The input is materialized once so the flag set on each item survives in the returned
            // list and the original order is kept.
            var list = items.ToList();

            // Ordered by how many non-empty segments the Path has, most first, so "/nyheder/1234"
            // is tried before "/nyheder". A null Path throws here even when a Pattern is set.
            foreach (var item in list.OrderByDescending(a => a.Path.Split("/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Length))
            {
                // Pattern is used as a regex when present; otherwise Path itself is treated as a
                // regex, so characters like "." or "?" in a path carry regex meaning.
                var pattern = item.Pattern ?? item.Path;
                // IsMatch finds the pattern anywhere in the path, so a shorter entry would also
                // match a longer article path.
                if (Regex.IsMatch(path, pattern, RegexOptions.IgnoreCase))
                {
                    item.IsActive = true;
                    // Only the first match is marked active; other items keep whatever IsActive
                    // they already had.
                    break;
                }
            }

            // Returned in the incoming order, not the specificity order used for matching.
            return list;
        }
    
    }
}
