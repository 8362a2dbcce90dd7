/*
 * Holds one navigation bar entry: display name, path, an optional regex pattern, a sort Order, and
 * visible and active flags, each backed by a private field. ConfigurationService copies every
 * field except IsActive. IsActive therefore stays false until SetActive sets it on a matching
 * item, testing Pattern, or Path when Pattern is null, as a regex.
 */
namespace EVVEVAN.Redesign.Configuration.Service.Model
{
    public class NavigationBarItem
    {
        private string _displayName;
        private string _path;
        private string _pattern;
        private int _order;
        private bool _isActive;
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

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }
    }
}
