using EVVEVAN.Redesign.Configuration.Repository.Model;
using System.Collections.Generic;

namespace EVVEVAN.Redesign.Configuration.Repository.Contract
{
    /// <summary>
    /// The configuration store; the library's caller hands in the implementation.
    /// </summary>
    public interface IConfigurationRepository
    {
        IEnumerable<NavigationItem> GetNavigationItems(string applicationName);
        IEnumerable<FullWidthEntity> GetFullWidthUrls(string applicationName);
        IEnumerable<CodeComponentFilterEntity> GetCodeComponentFilters();
    }
}
