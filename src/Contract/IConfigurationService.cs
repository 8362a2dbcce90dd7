/*
 * Defines the service operations: navigation bar items and full-width URL entries for a named
 * application, and code component filter items, which take no arguments.
 */
using EVVEVAN.Redesign.Configuration.Service.Model;
using System.Collections.Generic;

namespace EVVEVAN.Redesign.Configuration.Service.Contract
{
    public interface IConfigurationService
    {
        IEnumerable<NavigationBarItem> GetNavigationBarItems(string applicationName);
        IEnumerable<FullWidthEntity> GetFullWidthUrls(string applicationName);
        IEnumerable<CodeComponentFilterItem> GetCodeFilterItems();
    }

   
}
