/*
 * Adds a ParentId string, null until assigned, to everything inherited from MatchBaseBlood.
 */
namespace BM
{
    public class ReactionBloodInfo : MatchBaseBlood
    {
        private string _parentId;
        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }
        public ReactionBloodInfo()
        {
        }
    }
}
