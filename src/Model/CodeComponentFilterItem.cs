/*
 * Holds a code component filter as a name and URL pair, each stored in a private backing field
 * with a plain get and set.
 */
namespace EVVEVAN.Redesign.Configuration.Service.Model
{
    public class CodeComponentFilterItem
    {
        private string _name;
        private string _url;
        public string FilterName
        {
            get { return _name; }
            set { _name = value; }
        }
       
       public string FilterUrl
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
