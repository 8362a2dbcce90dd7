/*
 * Holds one configured navigation entry as the repository returns it; ConfigurationService copies
 * its fields into a NavigationBarItem and sorts the result by Order.
 */
namespace EVVEVAN.Redesign.Configuration.Repository.Model
{
    public class NavigationItem
    {
        private string _displayName;
        private string _path;
        private string _pattern;
        private int _order;
        private bool _isVisible;

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// May be null; when set, SetActive matches the article path against it instead of Path.
        /// </summary>
        public string Pattern
        {
            get { return _pattern; }
            set { _pattern = value; }
        }

        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }
    }
}
