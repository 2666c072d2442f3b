/*
 * Renders a Tree data source as nested HTML tables and writes the client-side JavaScript that
 * opens and closes branches and handles leaf clicks. Render first walks the tree recursively
 * through RenderNode, which numbers every node cell with the shared _index counter and appends
 * each node's Id and click action to _clickScripts. RenderJavaScript then writes the branch
 * toggle, the default leaf handler and a _Click lookup table built from that text. InitScript
 * replays clicks on the cells named by SelectedNode, so it depends on the same cell numbering.
 */
using System;

using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Syralia.Controls.SimpleTree
{
    /// <summary>
    /// 功能树控件。实现功能树功能。
    /// </summary>
    public class Menu : Control
    {
        #region 功能树属性
        private Tree _dataSource;
        [DefaultValue(""), Category("Data"), Bindable(true), Localizable(true), Description("获取或设置功能树数据源。")]
        public Tree DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        private string _leefClickScript;
        /// <summary>
        /// 获取或设置功能树叶子节点单击执行的Script脚本。空值执行默认的Window.Open(url,target)方法。
        /// </summary>
        [Category("Action"), Description("获取或设置功能树叶子节点单击执行的Script脚本。空值执行默认的Window.Open(url,target)方法。"), DefaultValue(""), Localizable(true), Bindable(true)]
        public string LeefClickScript
        {
            get { return _leefClickScript; }
            set { _leefClickScript = value; }
        }

        private bool _hasLogo;
        [Bindable(true), Localizable(true), DefaultValue("false"), Category("Appearance"), Description("获取或设置是否显示节点图形信息。")]
        public bool HasLogo
        {
            get { return _hasLogo; }
            set { _hasLogo = value; }
        }

        private string _width;
        /// <summary>
        /// 获取或设置功能树宽度。
        /// </summary>
        [Bindable(true), Description("获取或设置功能树宽度。"), Localizable(true), DefaultValue("100%"), Category("Appearance")]
        public string Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Running counter appended to UniqueID to form each node cell's ID. It rises by one per
        /// node, leaf or branch, in depth-first document order, so the first cell is UniqueID plus
        /// 0 and InitScript can address cells by this number.
        /// </summary>
        private int _index;

        private string _selectedNode;
        /// <summary>
        /// 获取或设置功能树选中节点序列（选中节点的索引串，如"1,2,4，"表示功能树中索引为1、2、4的节点被选中）。
        /// </summary>
        [Localizable(true), Bindable(true), Category("Action"), Description("获取或设置功能树选中节点序列（选中节点的索引串，如\"1,2,4，\"表示功能树中索引为1、2、4的节点被选中）。"), DefaultValue("")]
        public string SelectedNode
        {
            get { return _selectedNode; }
            set { _selectedNode = value; }
        }

        private string _initScript;
        /// <summary>
        /// 获取功能树初始化脚本。
        /// </summary>
        [Localizable(true), Category("Appearance"), Description("获取功能树初始化脚本。"), DefaultValue(""), Bindable(true)]
        public string InitScript
        {
            get
            {
                // When SelectedNode is null or empty, the last built script is returned unchanged,
                // which is null if none was ever built.
                if (_selectedNode != null && _selectedNode != "")
                {
                    string[] nodes = _selectedNode.Split(',');
                    _initScript = "<script language=\"javascript\" type=\"text/javascript\">";
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        // Each entry is appended to UniqueID to name a cell ID made by RenderNode.
                        // With UniqueID "Menu1" and "1,2", the body becomes
                        // Menu11.onclick();Menu12.onclick();, firing those cells' handlers in the
                        // listed order.
                        _initScript += UniqueID + nodes[i] + ".onclick();";
                    }
                    _initScript += "</script>";
                }
                return _initScript;
            }
        }

        private string _selectedName;
        /// <summary>
        /// 获取或设置功能树选中节点内容显示的控件名称。
        /// </summary>
        [DefaultValue(""), Bindable(true), Category("Appearance"), Description("获取或设置功能树选中节点内容显示的控件名称。"), Localizable(true)]
        public string SelectedName
        {
            get { return _selectedName; }
            set { _selectedName = value; }
        }
        #endregion

        #region 渲染内容
        /// <summary>
        /// The tree must render before the script: RenderNode fills _clickScripts, which RenderJavaScript
        /// embeds in the _Click lookup table.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            RenderMenuTree(writer);
            RenderJavaScript(writer);
        }

        /// <summary>
        /// Collects comma-terminated Id:"script" pairs during RenderNode. It is spliced straight
        /// into a JavaScript object literal, so it must be complete before RenderJavaScript writes
        /// it.
        /// </summary>
        private string _clickScripts;
        private void RenderJavaScript(HtmlTextWriter writer)
        {
            string script = "<script language=\"JavaScript\">";
            // Splits name at its last underscore: for "Menu1_2", sequence is "Menu1_" and id is
            // "2". If that row is already shown, it is hidden only when isManual is true.
            // Otherwise every sibling row sequence+0, sequence+1 and so on is hidden up to the
            // first missing number, the chosen row is shown, and its rows name_0, name_1 and so on
            // are hidden.
            script += "function " + UniqueID + "_NodeClick(name,isManual){var position = name.lastIndexOf(\"_\");var sequence = name.substr(0,position + 1);var id = name.substr(position + 1,name.length-position - 1);if(document.getElementById(sequence + id) != undefined && document.getElementById(sequence + id).style.display == \"block\"){if(isManual){document.getElementById(sequence + id).style.display = \"none\";}}else{for(var i = 0; ; i ++){if(document.getElementById(sequence + i) == undefined){break;}else{document.getElementById(sequence + i).style.display = \"none\";}}if(document.getElementById(sequence + id) != undefined){document.getElementById(sequence + id).style.display = \"block\";}for(var i = 0; ; i ++){if(document.getElementById(name + \"_\" + i) == undefined){break;}else{document.getElementById(name + \"_\" + i).style.display = \"none\";}}}}";
            // The default leaf handler is written only when no custom leaf script is set, because
            // custom scripts are used directly in onclick and the _Click table.
            if (_leefClickScript == null || _leefClickScript == "")
            {
                // An empty Link shows a status message instead of opening a window. Otherwise, if
                // SelectedName is set, that element receives the node text first. The inline
                // function keeps the page's origin plus the first path segment: for pathname
                // "/app/x/page.aspx", strPath.substr(1).indexOf('/') is 3, so postPath is "/app".
                // Link and FunId are appended to this, and _Action is then called, which defaults
                // to a no-op unless the page defines one.
                script += "function " + UniqueID + "_LeefClick(node,sign){if(node.getAttribute(\"Link\") == \"\"){status = \"节点链接地址为空，请联系管理员！\";}else{" + (_selectedName == null || _selectedName == "" ? "" : "document.getElementById(\"" + _selectedName + "\").value=node.innerText;") + "window.open(function (){var strFullPath = window.document.location.href;var strPath = window.document.location.pathname;var pos = strFullPath.indexOf(strPath);var prePath = strFullPath.substring(0, pos);var postPath = strPath.substring(0, strPath.substr(1).indexOf('/') + 1);return (prePath + postPath);}()+\"/\"+node.getAttribute(\"Link\")+\"?FunId=\"+node.getAttribute(\"FunId\"),node.getAttribute(\"Target\"));" + UniqueID + "_Action(node,sign);}}if(typeof(" + UniqueID + "_Action) == \"undefined\"){" + UniqueID + "_Action = function(node,sign){}}";
            }
            script += "</script>";
            writer.Write(script);
            // ids maps node Ids to scripts, with "none" as an alert entry. For a numeric i above
            // 1000, the entry keyed by its first three digits runs first: for i = 1234, ids["123"]
            // is run and then ids[1234].
            writer.Write("<script>function " + UniqueID + "_Click(i,sign){var ids= {" + _clickScripts + "none:\"alert('无此功能！');\"};if(i>1000){eval(ids[i.toString().substr(0,3)]);}eval(ids[i]);}</script>");
        }

        private void RenderMenuTree(HtmlTextWriter writer)
        {
            // Without a data source, only a plain message is written, and RenderJavaScript still
            // runs afterwards.
            if (_dataSource == null)
            {
                writer.Write("The Tree has no Node.");
                return;
            }

            // UniqueID is the prefix for the top-level branch row IDs, and level 1 is written to
            // each top cell's Level attribute.
            Table table = RenderNode(DataSource.Root, UniqueID, 1);

            table.ID = this.ID;
            table.Attributes["width"] = _width;
            table.RenderControl(writer);
        }

        private Table RenderNode(Node node, string parentID, int level)
        {
            Table result = new Table();
            result.Attributes.Add("width", "100%");
            result.BorderWidth = 0;
            result.CellPadding = 0;
            result.CellSpacing = 0;
            // i walks every child, while j counts only branch children. Branch rows are therefore
            // numbered 0, 1, 2 without gaps even when leaves sit between them. _NodeClick relies
            // on this because it stops at the first missing number.
            for (int i = 0, j = 0; i < node.Child.Count; i++)
            {
                TableRow row = new TableRow();
                TableCell cell = new TableCell();
                if (node.Child[i].IsLeef)
                {
                    if (_hasLogo)
                    {
                        RenderLogo(cell, node.Child[i]);
                    }
                    Label label = new Label();
                    label.Text = node.Child[i].Attributes.Name;
                    cell.Controls.Add(label);
                    cell.CssClass = node.Child[i].Attributes.NormalStyle;
                    cell.ToolTip = node.Child[i].Attributes.Remark;
                    cell.Attributes.Add("Level", level.ToString());
                    cell.ID = UniqueID + _index.ToString();
                    _index++;
                    cell.Attributes.Add("Target", node.Child[i].Attributes.Target);
                    cell.Attributes.Add("Link", node.Child[i].Attributes.Link);
                    cell.Attributes.Add("FunId", node.Child[i].Attributes.Id);
                    // A custom script is used as written. The default handler receives the cell
                    // itself, whose Link, Target and FunId attributes it reads.
                    cell.Attributes.Add("onclick", _leefClickScript != null && _leefClickScript != "" ? _leefClickScript : UniqueID + "_LeefClick(this);");
                    cell.Attributes.Add("onmouseover", UniqueID + "_over(this," + level.ToString() + ");");
                    cell.Attributes.Add("onmouseout", UniqueID + "_out(this," + level.ToString() + ");");
                    // _index - 1 is the ID just given to this cell, so the lookup entry finds the
                    // same cell again when it is clicked and passes sign on.
                    _clickScripts += node.Child[i].Attributes.Id + ":\"" + (_leefClickScript == null || _leefClickScript == "" ? UniqueID + "_LeefClick(document.getElementById('" + UniqueID + (_index - 1).ToString() + "'),sign)" : _leefClickScript) + "\",";
                }
                else
                {
                    Table childTable = new Table();
                    childTable.Attributes.Add("Width", "100%");
                    childTable.BorderWidth = 0;
                    childTable.CellPadding = 0;
                    childTable.CellSpacing = 0;
                    TableRow tr = new TableRow();
                    TableCell tc = new TableCell();
                    if (_hasLogo)
                    {
                        RenderLogo(tc, node.Child[i]);
                    }
                    Label label = new Label();
                    label.Text = node.Child[i].Attributes.Name;
                    tc.Controls.Add(label);
                    tc.CssClass = node.Child[i].Attributes.NormalStyle;
                    tc.ToolTip = node.Child[i].Attributes.Remark;
                    tc.Attributes.Add("Level", level.ToString());
                    tc.ID = UniqueID + _index.ToString();
                    _index++;
                    // isManual is true here, so clicking an open branch closes it. The lookup
                    // entry below omits the flag, so a call through _Click only opens the branch.
                    tc.Attributes.Add("onclick", UniqueID + "_NodeClick('" + parentID + "_" + j.ToString() + "',true);");
                    tc.Attributes.Add("onmouseover", UniqueID + "_over(this," + level.ToString() + ");");
                    tc.Attributes.Add("onmouseout", UniqueID + "_out(this," + level.ToString() + ");");
                    _clickScripts += node.Child[i].Attributes.Id + ":\"" + UniqueID + "_NodeClick('" + parentID + "_" + j.ToString() + "')\",";
                    tr.Cells.Add(tc);
                    childTable.Rows.Add(tr);
                    TableRow childTr = new TableRow();
                    // The hidden row is given the ID parentID_j. _NodeClick shows this row for the
                    // branch and hides the sibling rows with the same prefix.
                    childTr.ID = parentID + "_" + j.ToString();
                    childTr.Attributes.Add("style", "display:none;");
                    TableCell childTc = new TableCell();
                    // The nested table's prefix is extended with i, the child's position among all
                    // children, while the enclosing row above uses the branch counter j. Level
                    // increases by one for the deeper cells.
                    childTc.Controls.Add(RenderNode(node.Child[i], parentID + "_" + i.ToString(), level + 1));
                    childTr.Cells.Add(childTc);
                    childTable.Rows.Add(childTr);
                    cell.Controls.Add(childTable);
                    j++;
                }
                row.Cells.Add(cell);
                result.Rows.Add(row);
            }
            return result;
        }

        private void RenderLogo(TableCell cell, Node node)
        {
            // An image is added only when the node has a non-empty Logo. Otherwise the cell shows
            // just its label.
            if (node.Attributes.Logo != null && node.Attributes.Logo != "")
            {
                Image image = new Image();
                image.ImageUrl = node.Attributes.Logo;
                cell.Controls.Add(image);
            }
        }
        #endregion
    }
}
