/*
 * Holds one entry as an Id and a Content string, both null until set, with no checks.
 */
namespace BM
{
    public class ForumContent
    {
        private string _id;
        private string _content;
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
}
