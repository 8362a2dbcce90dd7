/*
 * Pairs a filter name with its URL; the service maps these without any application scope and keeps
 * the repository's order.
 */
namespace EVVEVAN.Redesign.Configuration.Repository.Model
{
    public class CodeComponentFilterEntity
    {
        private string _filterName;
        private string _filterUrl;

        public string FilterName
        {
            get { return _filterName; }
            set { _filterName = value; }
        }

        public string FilterUrl
        {
            get { return _filterUrl; }
            set { _filterUrl = value; }
        }
    }
}
