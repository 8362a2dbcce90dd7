/*
 * Serves three mutable lists through IConfigurationRepository: tests add entries via the list
 * getters, then the service reads the same list instances back, so anything added before
 * enumeration is seen.
 */
using EVVEVAN.Redesign.Configuration.Repository.Contract;
using EVVEVAN.Redesign.Configuration.Repository.Model;
using System.Collections.Generic;

namespace EVVEVAN.Redesign.Configuration.Service.Tests
{
    /// <summary>
    /// The tests' own repository: hands back the lists it was built with.
    /// </summary>
    public class ListConfigurationRepository : IConfigurationRepository
    {
        /// <summary>
        /// The fields are readonly but the lists they hold are filled freely by tests; the getters
        /// expose them with no copy.
        /// </summary>
        private readonly List<NavigationItem> _navigationItems = new List<NavigationItem>();
        private readonly List<FullWidthEntity> _fullWidthUrls = new List<FullWidthEntity>();
        private readonly List<CodeComponentFilterEntity> _codeComponentFilters = new List<CodeComponentFilterEntity>();

        public List<NavigationItem> NavigationItems
        {
            get { return _navigationItems; }
        }

        public List<FullWidthEntity> FullWidthUrls
        {
            get { return _fullWidthUrls; }
        }

        public List<CodeComponentFilterEntity> CodeComponentFilters
        {
            get { return _codeComponentFilters; }
        }

        /// <summary>
        /// The application name is ignored, so any name returns the full list; null and empty names
        /// are rejected by the service, not here.
        /// </summary>
        public IEnumerable<NavigationItem> GetNavigationItems(string applicationName)
        {
            return _navigationItems;
        }

        public IEnumerable<FullWidthEntity> GetFullWidthUrls(string applicationName)
        {
            return _fullWidthUrls;
        }

        public IEnumerable<CodeComponentFilterEntity> GetCodeComponentFilters()
        {
            return _codeComponentFilters;
        }
    }
}
