/*
 * Checks ConfigurationService through ListConfigurationRepository: each test fills the
 * repository's lists, builds a service over it and reads the mapped results. Navigation items come
 * back sorted by Order while full-width URLs and code filters keep repository order; argument
 * checks fire at the call, but bad entries surface only when the result is enumerated.
 */
using EVVEVAN.Redesign.Configuration.Repository.Model;
using System;
using System.Linq;
using Xunit;

namespace EVVEVAN.Redesign.Configuration.Service.Tests
{
    public class ConfigurationServiceTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts with empty lists.
        /// </summary>
        private readonly ListConfigurationRepository _repository = new ListConfigurationRepository();

        [Fact]
        public void GetNavigationBarItems_MapsItemsAndSortsByOrder()
        {
            // Beta and Sport share Order 2 and Beta was added first; the expected News, Beta,
            // Sport shows ties keep insertion order, so the sort must be stable.
            _repository.NavigationItems.Add(new NavigationItem { DisplayName = "Beta", Path = "/", Order = 2 });
            _repository.NavigationItems.Add(new NavigationItem { DisplayName = "News", Path = "/news", Pattern = "^/news", Order = 1, IsVisible = true });
            _repository.NavigationItems.Add(new NavigationItem { DisplayName = "Sport", Path = "/sport", Order = 2 });

            var items = new ConfigurationService(_repository).GetNavigationBarItems("web").ToList();

            Assert.Equal(new[] { "News", "Beta", "Sport" }, items.Select(i => i.DisplayName));
            var news = items[0];
            Assert.Equal("/news", news.Path);
            Assert.Equal("^/news", news.Pattern);
            Assert.Equal(1, news.Order);
            Assert.True(news.IsVisible);
            // Beta never set IsVisible, so the mapped item carries the default false.
            Assert.False(items[1].IsVisible);
            // IsActive stays false until SetActive runs on the sequence.
            Assert.All(items, i => Assert.False(i.IsActive));
        }

        [Fact]
        public void GetFullWidthUrls_MapsItemsInRepositoryOrder()
        {
            _repository.FullWidthUrls.Add(new FullWidthEntity { Url = "/b", Content = "B", IsIFrame = true });
            _repository.FullWidthUrls.Add(new FullWidthEntity { Url = "/a", Content = "A" });

            var items = new ConfigurationService(_repository).GetFullWidthUrls("web").ToList();

            // Added /b then /a and read back the same way; no sort is applied, unlike navigation
            // items.
            Assert.Equal(new[] { "/b", "/a" }, items.Select(i => i.Url));
            Assert.Equal(new[] { "B", "A" }, items.Select(i => i.Content));
            Assert.Equal(new[] { true, false }, items.Select(i => i.IsIFrame));
        }

        [Fact]
        public void GetCodeFilterItems_MapsItemsInRepositoryOrder()
        {
            _repository.CodeComponentFilters.Add(new CodeComponentFilterEntity { FilterName = "Zeta", FilterUrl = "/z" });
            _repository.CodeComponentFilters.Add(new CodeComponentFilterEntity { FilterName = "Alpha", FilterUrl = "/a" });

            var items = new ConfigurationService(_repository).GetCodeFilterItems().ToList();

            Assert.Equal(new[] { "Zeta", "Alpha" }, items.Select(i => i.FilterName));
            Assert.Equal(new[] { "/z", "/a" }, items.Select(i => i.FilterUrl));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void MissingApplicationName_ThrowsAtTheCall(string applicationName)
        {
            var service = new ConfigurationService(_repository);

            // Null and empty names both give ArgumentNullException naming applicationName, thrown
            // by the call itself before anything is enumerated.
            Assert.Equal("applicationName", Assert.Throws<ArgumentNullException>(() => service.GetNavigationBarItems(applicationName)).ParamName);
            Assert.Equal("applicationName", Assert.Throws<ArgumentNullException>(() => service.GetFullWidthUrls(applicationName)).ParamName);
        }

        [Fact]
        public void NullRepositoryEntry_ThrowsWhenEnumerated()
        {
            _repository.NavigationItems.Add(null);
            _repository.FullWidthUrls.Add(null);
            _repository.CodeComponentFilters.Add(null);
            var service = new ConfigurationService(_repository);

            // These calls return without error even with null entries present, because the mapping
            // is deferred until enumeration.
            var navigationItems = service.GetNavigationBarItems("web");
            var fullWidthUrls = service.GetFullWidthUrls("web");
            var codeFilterItems = service.GetCodeFilterItems();

            // Each ToList forces the mapping, and the null entry then raises
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => navigationItems.ToList());
            Assert.Throws<ArgumentNullException>(() => fullWidthUrls.ToList());
            Assert.Throws<ArgumentNullException>(() => codeFilterItems.ToList());
        }
    }
}
