/*
 * Checks which items SetActive marks for an article path and that it leaves item order alone, fed
 * either service output or hand-built NavigationBarItem values.
 */
using DRCMSRedesign.Contracts;
using EVVEVAN.Redesign.Configuration.Repository.Model;
using EVVEVAN.Redesign.Configuration.Service.Model;
using System.Linq;
using Xunit;

namespace EVVEVAN.Redesign.Configuration.Service.Tests
{
    public class NavigationBarItemExtensionsTests
    {
        [Fact]
        public void SetActive_MarksMostSpecificMatchAndKeepsOrder()
        {
            var repository = new ListConfigurationRepository();
            repository.NavigationItems.Add(new NavigationItem { DisplayName = "News", Path = "/news", Order = 1 });
            // Both paths match the article /news/1234; only the longer, more specific /news/1234
            // is expected active, and /news stays first.
            repository.NavigationItems.Add(new NavigationItem { DisplayName = "Article", Path = "/news/1234", Order = 2 });
            var items = new ConfigurationService(repository).GetNavigationBarItems("web");

            var result = items.SetActive(new ArticleWrapper { Path = "/news/1234" }).ToList();

            Assert.Equal(new[] { "/news", "/news/1234" }, result.Select(i => i.Path));
            Assert.Equal(new[] { false, true }, result.Select(i => i.IsActive));
        }

        /// <summary>
        /// A pattern matches /nyheder/1 though the path would not; a non-matching pattern blocks a
        /// path that would match; with no pattern, /News matches /news/1 regardless of case; /news
        /// does not match /sport/1.
        /// </summary>
        [Theory]
        [InlineData("/news", "^/nyheder", "/nyheder/1", true)]
        [InlineData("/news", "^/sport", "/news/1", false)]
        [InlineData("/News", null, "/news/1", true)]
        [InlineData("/news", null, "/sport/1", false)]
        public void SetActive_MatchesPatternOverPathIgnoringCase(string path, string pattern, string articlePath, bool active)
        {
            var items = new[] { new NavigationBarItem { Path = path, Pattern = pattern } };

            var result = items.SetActive(new ArticleWrapper { Path = articlePath }).Single();

            Assert.Equal(active, result.IsActive);
        }
    }
}
