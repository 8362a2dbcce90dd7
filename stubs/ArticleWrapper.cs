// Stand-in for the CMS's own article type, which the web back end hands to SetActive.
// It holds only what this library reads.
namespace DRCMSRedesign.Contracts
{
    public class ArticleWrapper
    {
        private string _path;

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
    }
}
