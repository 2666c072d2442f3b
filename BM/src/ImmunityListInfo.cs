/*
 * Holds one row of four strings (Id, ParentId, Code and Fruit), all null until set; nothing here
 * checks that ParentId matches any other record.
 */
namespace BM
{
    public class ImmunityListInfo
    {
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string parentId;
        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        private string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string fruit;
        public string Fruit
        {
            get { return fruit; }
            set { fruit = value; }
        }
    }
}
