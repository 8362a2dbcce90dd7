/*
 * Holds one full-width page entry: its URL, its content text and whether it shows in an iframe,
 * which stays false unless set. The service returns these in repository order.
 */
namespace EVVEVAN.Redesign.Configuration.Repository.Model
{
    public class FullWidthEntity
    {
        private string _url;
        private string _content;
        private bool _isIFrame;

        public string Url
        {
            get { return _url; }
            set { _url = value; }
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
