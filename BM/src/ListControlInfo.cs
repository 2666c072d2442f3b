/*
 * Holds the settings for one list page: the view and edit pages to use, the table it works on, its
 * parent ids, which row operations are allowed, paging, and header information. It has no logic;
 * every property is a plain get/set. Each permission and behaviour flag starts false, so a new
 * instance allows nothing until the caller turns options on.
 */
namespace BM
{
    /// <summary>
    /// 字段配置规范：外键id（没有就写“无”）^怎么获取^节点id^显示数据或者编辑数据$外键id（没有就写“无”）^怎么获取^节点id^显示数据或者编辑数据。。。。
    /// </summary>
    public class ListControlInfo
    {
        /// <summary>
        /// The constructor sets nothing beyond the field initialisers, so the strings and
        /// EntityList start null and TotalPageNumber starts at 0.
        /// </summary>
        public ListControlInfo()
        {
        }

        private string viewName;

        /// <summary>
        /// 显示页面（显示为表格，适合于修改页面可以点击表格跳转过来的）
        /// </summary>
        public string ViewName
        {
            get { return viewName; }
            set { viewName = value; }
        }

         private string editName;

        /// <summary>
        /// 编辑页面（显示为增删改，一般为需要对数据进行增删改的父类使用）
        /// </summary>
        public string EditName
        {
            get { return editName; }
            set { editName = value; }
        }

        private string id;
        /// <summary>
        /// 要操作的表名字
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// ParentID is kept as one string. Splitting it on the separator named in its comment is up
        /// to whoever reads it.
        /// </summary>
        private string parentID;
        /// <summary>
        /// 多个以英文下划线连接，没有写“无”
        /// </summary>
        public string ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }
        /// <summary>
        /// CanView, CanEdit, CanDelete, CanDeleteAll and CanInsert are independent of each other.
        /// For example, setting CanDeleteAll to true does not turn on CanDelete.
        /// </summary>
        private bool canView = false;
        /// <summary>
        /// 是否能够查看
        /// </summary>
        public bool CanView
        {
            get { return canView; }
            set { canView = value; }
        }

        private bool canEdit = false;
        /// <summary>
        /// 是否能修改
        /// </summary>
        public bool CanEdit
        {
            get { return canEdit; }
            set { canEdit = value; }
        }

        private bool canDelete = false;
        /// <summary>
        /// 是否能删除
        /// </summary>
        public bool CanDelete
        {
            get { return canDelete; }
            set { canDelete = value; }
        }

        private bool canDeleteAll = false;
        /// <summary>
        /// 是否能批量删除
        /// </summary>
        public bool CanDeleteAll
        {
            get { return canDeleteAll; }
            set { canDeleteAll = value; }
        }

        private bool canInsert = false;
        /// <summary>
        /// 是否能增加
        /// </summary>
        public bool CanInsert
        {
            get { return canInsert; }
            set { canInsert = value; }
        }

        private bool storable = false;
        /// <summary>
        /// 是否能暂存
        /// </summary>
        public bool Storable
        {
            get { return storable; }
            set { storable = value; }
        }

        private bool sortable = false;
        /// <summary>
        /// 是否排序？now 是 unow 否
        /// </summary>
        public bool Sortable
        {
            get { return sortable; }
            set { sortable = value; }
        }

        private string deleteName;
        /// <summary>
        /// 删除的名称
        /// </summary>
        public string DeleteName
        {
            get { return deleteName; }
            set { deleteName = value; }
        }

        /// <summary>
        /// TotalPageNumber is stored, not computed. Nothing here checks it against any row count or
        /// keeps it from being 0 or negative.
        /// </summary>
        private int totalPageNumber;
        /// <summary>
        /// 总共多少页？
        /// </summary>
        public int TotalPageNumber
        {
            get { return totalPageNumber; }
            set { totalPageNumber = value; }
        }

        private EntityListInfo entityList;
        /// <summary>
        /// 表头信息
        /// </summary>
        public EntityListInfo EntityList
        {
            get { return entityList; }
            set { entityList = value; }
        }

        private string content;
        /// <summary>
        /// 内容替换
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// IsClientPaginal and TotalPageNumber are set separately; the class does not derive one
        /// from the other.
        /// </summary>
        private bool _isClientPaginal = false;
        /// <summary>
        /// 是否客户端分页
        /// </summary>
        public bool IsClientPaginal
        {
            get { return _isClientPaginal; }
            set { _isClientPaginal = value; }
        }

        /// <summary>
        /// _isOnClick has no initialiser, but as a bool field it still starts false like the flags
        /// above.
        /// </summary>
        private bool _isOnClick;
        /// <summary>
        /// 是否能点击行
        /// </summary>
        public bool IsOnClick
        {
            get { return _isOnClick; }
            set { _isOnClick = value; }
        }

        /// <summary>
        /// IsSemifinal defaults to false, which by its comment makes multiple selection the
        /// starting mode.
        /// </summary>
        private bool _isSemifinal = false;
        /// <summary>
        /// 是否单选（true：单选，false：多选）
        /// </summary>
        public bool IsSemifinal
        {
            get { return _isSemifinal; }
            set { _isSemifinal = value; }
        }
    }

}
