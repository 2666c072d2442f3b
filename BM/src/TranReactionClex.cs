/*
 * Bundles one TranReactionInfo with an array of TranReactionListInfo; both start null, and the
 * array getter returns the stored array itself, so changes to its elements show through every
 * holder.
 */
namespace BM
{
    public class TranReactionClex
    {
        private TranReactionInfo _tranReactionInfo;
        private TranReactionListInfo[] _tranReactionListInfos;
        
        public TranReactionInfo TranReactionInfo
        {
            get { return _tranReactionInfo; }
            set { _tranReactionInfo = value; }
        }

        public TranReactionListInfo[] TranReactionListInfos
        {
            get { return _tranReactionListInfos; }
            set { _tranReactionListInfos = value; }
        }
    }
}
