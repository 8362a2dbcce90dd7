/*
 * Reads configuration from an injected repository and maps the repository's model objects into the
 * service model types returned to callers. Each public method checks its input, calls one
 * repository method and passes the rows through a private static mapper with LINQ Select. The
 * results are lazy, so the mapping, its null checks and any sort run only when the caller
 * enumerates, and run again on each enumeration.
 */
using EVVEVAN.Redesign.Configuration.Repository.Contract;
using EVVEVAN.Redesign.Configuration.Service.Contract;
using EVVEVAN.Redesign.Configuration.Service.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVVEVAN.Redesign.Configuration.Service
{
    public class ConfigurationService : IConfigurationService
    {
        /// <summary>
        /// IConfigurationRepository
        /// </summary>
        private readonly IConfigurationRepository _configurationRepository;

        /// <summary>
        /// ConfigurationService Constructor
        /// </summary>
        public ConfigurationService(IConfigurationRepository configurationRepository)
        {
            // Failing here means no later method has to check the repository field for null.
            if (configurationRepository == null)
                throw new ArgumentNullException("configurationRepository", "configurationRepository cannot be null or empty!");


            _configurationRepository = configurationRepository;

        }
        public IEnumerable<NavigationBarItem> GetNavigationBarItems(string applicationName)
        {
            // An empty name is rejected as well, but both cases throw ArgumentNullException.
            if (String.IsNullOrEmpty(applicationName))
                throw new ArgumentNullException("applicationName", "applicationName cannot be null or empty!");

            // OrderBy is a stable sort, so items with equal Order keep the repository's relative
            // order. For example, orders 2, 1, 2 come out as 1 and then both 2s in the order they
            // were first seen.
            return _configurationRepository.GetNavigationItems(applicationName).Select(MapDataNavigationBarItemToServiceNavigationBarItem).OrderBy(n => n.Order);

        }

        /// <summary>
        /// A null element in the repository's sequence throws here during enumeration, not when
        /// GetNavigationBarItems is called. IsActive is not copied, so it stays false.
        /// </summary>
        private static NavigationBarItem MapDataNavigationBarItemToServiceNavigationBarItem(Repository.Model.NavigationItem navigationItem)
        {
            if (navigationItem == null)
                throw new ArgumentNullException("navigationItem");

            return new NavigationBarItem()
            {
                DisplayName = navigationItem.DisplayName,
                Path = navigationItem.Path,
                Order = navigationItem.Order,
                Pattern = navigationItem.Pattern,
                IsVisible = navigationItem.IsVisible
            };
        }


        public IEnumerable<CodeComponentFilterItem> GetCodeFilterItems()
        {
            // This method takes no argument and does no sorting, so filters come back in the
            // repository's order.
            return _configurationRepository.GetCodeComponentFilters().Select(MapCodeComponentFilterItemToServiceEntity);
        }

        private static CodeComponentFilterItem MapCodeComponentFilterItemToServiceEntity(Repository.Model.CodeComponentFilterEntity codeComponentFilterEntity)
        {
            if (codeComponentFilterEntity == null)
                throw new ArgumentNullException("codeComponentFilterEntity", "codeComponentFilterEntity cannot be null or empty");

            return new CodeComponentFilterItem()
            {
                FilterName = codeComponentFilterEntity.FilterName,
                FilterUrl = codeComponentFilterEntity.FilterUrl
            };
        }

        public IEnumerable<FullWidthEntity> GetFullWidthUrls(string applicationName)
        {
            if (String.IsNullOrEmpty(applicationName))
                throw new ArgumentNullException("applicationName", "applicationName cannot be null or empty!");

            return _configurationRepository.GetFullWidthUrls(applicationName).Select(MapFullWidthDlObjectToServiceEntity);
        }

        /// <summary>
        /// The parameter type is fully qualified because this namespace has its own FullWidthEntity
        /// with the same name.
        /// </summary>
        private static FullWidthEntity MapFullWidthDlObjectToServiceEntity(Repository.Model.FullWidthEntity fullWidthEntity)
        {
            if (fullWidthEntity == null)
                throw new ArgumentNullException("fullWidthEntity", "fullWidthEntity cannot be null or empty");

            return new FullWidthEntity()
            {
                Content = fullWidthEntity.Content,
                Url = fullWidthEntity.Url,
                IsIFrame = fullWidthEntity.IsIFrame
                
            };
        }
    }
}
