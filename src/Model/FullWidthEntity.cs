/*
 * Holds a full-width entry with a URL, content text and an IsIFrame flag, each backed by a private
 * field. The strings default to null and the flag to false until assigned.
 */
namespace EVVEVAN.Redesign.Configuration.Service.Model
{
    public class FullWidthEntity
    {
        private string _url;
        private string _content;
        private bool _isIFrame;

        public string Url
        {
            get { return _url;}
            set { _url = value;}
        }

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public bool IsIFrame
        {
            get { return _isIFrame; }
            set { _isIFrame = value; }
        }
    }
}
