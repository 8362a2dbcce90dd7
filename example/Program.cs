/*
 * Runs the configuration library end to end against canned data: Main builds one
 * ConfigurationService over an in-memory repository, then makes three separate reads and prints
 * each to the console. Only the navigation read uses the article, which is handed to SetActive
 * after GetNavigationBarItems returns.
 */
using DRCMSRedesign.Contracts;
using EVVEVAN.Redesign.Configuration.Repository.Contract;
using EVVEVAN.Redesign.Configuration.Repository.Model;
using System;
using System.Collections.Generic;

namespace EVVEVAN.Redesign.Configuration.Service.Example
{
    /// <summary>
    /// Does the caller's part: hands a repository to ConfigurationService, then prints the
    /// navigation bar with the item for the article path (first argument, "/" when none) marked.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Passed to both application-scoped reads; SampleRepository ignores it, but the tests show
        /// the service rejects a null or empty name with ArgumentNullException.
        /// </summary>
        private const string ApplicationName = "web";

        public static void Main(string[] args)
        {
            var service = new ConfigurationService(new SampleRepository());
            // With no arguments the article path is "/", which the Front page pattern "^/$"
            // matches.
            var article = new ArticleWrapper { Path = args.Length > 0 ? args[0] : "/" };

            Console.WriteLine("Navigation bar for " + article.Path + ":");
            // The tests expect GetNavigationBarItems to sort by Order, so the bar prints Front
            // page, News, Sport, Beta even though the repository lists Sport first; the asterisk
            // flags the item SetActive marked.
            foreach (var item in service.GetNavigationBarItems(ApplicationName).SetActive(article))
                Console.WriteLine((item.IsActive ? " * " : "   ") + item.Order + " " + item.DisplayName + " " + item.Path);

            Console.WriteLine("Full-width pages:");
            foreach (var page in service.GetFullWidthUrls(ApplicationName))
                Console.WriteLine("   " + page.Url + " " + page.Content + (page.IsIFrame ? " (iframe)" : ""));

            Console.WriteLine("Code filters:");
            foreach (var filter in service.GetCodeFilterItems())
                Console.WriteLine("   " + filter.FilterName + " " + filter.FilterUrl);
        }

        /// <summary>
        /// A fixed, in-memory configuration store in place of the caller's real one.
        /// </summary>
        private class SampleRepository : IConfigurationRepository
        {
            public IEnumerable<NavigationItem> GetNavigationItems(string applicationName)
            {
                // Items are listed out of Order, which the service's sort puts right. Front page
                // carries the pattern "^/$" so it matches only the bare root; once a pattern is
                // set, SetActive uses it in place of the path, as its tests show.
                return new[]
                {
                    new NavigationItem { DisplayName = "Sport", Path = "/sport", Order = 3, IsVisible = true },
                    new NavigationItem { DisplayName = "Front page", Path = "/", Pattern = "^/$", Order = 1, IsVisible = true },
                    new NavigationItem { DisplayName = "News", Path = "/news", Order = 2, IsVisible = true },
                    new NavigationItem { DisplayName = "Beta", Path = "/beta", Order = 4, IsVisible = true }
                };
            }

            /// <summary>
            /// Only Live coverage sets IsIFrame; Weather map keeps the default false and prints
            /// with no suffix.
            /// </summary>
            public IEnumerable<FullWidthEntity> GetFullWidthUrls(string applicationName)
            {
                return new[]
                {
                    new FullWidthEntity { Url = "/live", Content = "Live coverage", IsIFrame = true },
                    new FullWidthEntity { Url = "/weather", Content = "Weather map" }
                };
            }

            /// <summary>
            /// Takes no application name, matching GetCodeFilterItems, which Main calls without
            /// one.
            /// </summary>
            public IEnumerable<CodeComponentFilterEntity> GetCodeComponentFilters()
            {
                return new[]
                {
                    new CodeComponentFilterEntity { FilterName = "Articles", FilterUrl = "/filters/articles" },
                    new CodeComponentFilterEntity { FilterName = "Videos", FilterUrl = "/filters/videos" }
                };
            }
        }
    }
}
