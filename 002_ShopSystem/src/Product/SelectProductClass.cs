/*
 * Borderless popup that shows the product classes as a tree, placed beside a text box, and exposes
 * the class the user picks through SelectClassName and SelectClassId. On load it fetches every
 * class from B_ProductClass and nests them by RootId. It then sizes itself to the number of
 * classes and moves itself below or above the text box. Clicking a non-top-level node stores that
 * node's text and id and closes the form. The × button stores null and 0 and closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Velrorix.BLL;
using Velrorix.Model;

namespace ShopSystem.Product
{
    public partial class SelectProductClass : Form
    {
        private B_ProductClass bProductClass = new B_ProductClass();
        private M_ProductClass mProductClass = new M_ProductClass();
        /// <summary>
        /// Only the two-argument constructor sets TbName and IsDown, and Load dereferences TbName
        /// when placing the form.
        /// </summary>
        private System.Windows.Forms.TextBox TbName;
        private bool IsDown;
        private string _selectClassName;
        private int _selectClassId;
        /// <summary>
        /// Selection and expansion state are remembered by TreeNode.FullPath, the chain of node
        /// texts from the root. This lets state captured from the old nodes be matched to the
        /// rebuilt nodes. A key present in NodesStatus means that node was expanded.
        /// </summary>
        private string SelectNodeFullPath = "";
        private System.Collections.Hashtable NodesStatus = new System.Collections.Hashtable();

        public SelectProductClass()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tbName">对齐控件</param>
        /// <param name="isDown">是否向下弹出</param>
        public SelectProductClass(System.Windows.Forms.TextBox tbName, bool isDown)
        {
            InitializeComponent();
            TbName = tbName;
            IsDown = isDown;
        }

        public string SelectClassName
        {
            get { return _selectClassName; }
            set { _selectClassName = value; }
        }
        public int SelectClassId
        {
            get { return _selectClassId; }
            set { _selectClassId = value; }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectProductClass_Load(object sender, EventArgs e)
        {
            tvFileClassBind();
            if (IsDown)
            {
                // Opens below the text box, 2 px further left than it. For example, a text box at
                // screen (50, 100) puts the form at left 48, top 118.
                this.Top = TbName.PointToScreen(new Point(0, 0)).Y + 20 - 2;
                this.Left = TbName.PointToScreen(new Point(0, 0)).X - 2;
            }
            else
            {
                // Opens above the text box. For example, with the box at screen Y 400 and a form
                // 300 tall, the top becomes 400 - 300 - 2 = 98.
                this.Top = TbName.PointToScreen(new Point(0, 0)).Y-this.Height - 2;
                this.Left = TbName.PointToScreen(new Point(0, 0)).X - 2;
            }
        }
        /// <summary>
        /// 绑定节点树
        /// </summary>
        private void tvFileClassBind()
        {
            tvClassList.BeginUpdate();
            // State must be read before Clear discards the old nodes. On the first bind the tree
            // is empty, so nothing is recorded.
            GetTreeNodesStatus(tvClassList.Nodes);
            tvClassList.Nodes.Clear();
            List<M_ProductClass> mList = bProductClass.GetModelList("");
            for (int i = 0; i < mList.Count; i++)
            {
                // RootId 0 marks a top-level class. Its children are attached recursively, with
                // image indexes counting up from 2 by depth.
                if (mList[i].RootId == 0)
                {
                    TreeNode treenode = new TreeNode();
                    treenode.Name = mList[i].Id.ToString();
                    treenode.Text = mList[i].ClassName;
                    // Top-level nodes carry their RootId in Tag, while child nodes carry
                    // DataOrder.
                    treenode.Tag = mList[i].RootId.ToString();
                    treenode.ImageIndex = 1;
                    tvClassList.Nodes.Add(treenode);
                    //递归
                    GetChildListList(treenode, mList, mList[i].Id, 2);

                }
            }
            SetTreeNodesStatus(tvClassList.Nodes);
            tvClassList.ExpandAll();
            // Counts every class, not just the top-level ones, and clamps the result to 200–300.
            // For example, 3 classes give 130, which becomes 200. 10 classes give 270. 20 classes
            // give 470, which becomes 300.
            this.Height = mList.Count * tvClassList.ItemHeight + 70;
            if (this.Height < 200)
                this.Height = 200;
            if (this.Height > 300)
                this.Height = 300;
            tvClassList.EndUpdate();
        }
        /// <summary>
        /// 递归节点树菜单
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="bList"></param>
        /// <param name="rootId"></param>
        private void GetChildListList(TreeNode tn, List<M_ProductClass> bList, int rootId,int nodeCount)
        {
            // Each call scans the whole list for entries whose RootId equals the given parent id.
            // Every class is therefore placed under its parent at whatever depth.
            for (int i = 0; i < bList.Count; i++)
            {
                if (bList[i].RootId == rootId)
                {
                    TreeNode treenode = new TreeNode();
                    treenode.Name = bList[i].Id.ToString();
                    treenode.Text = bList[i].ClassName;
                    treenode.Tag = bList[i].DataOrder.ToString();
                    treenode.ImageIndex = nodeCount;
                    tn.Nodes.Add(treenode);
                    GetChildListList(treenode, bList, bList[i].Id,nodeCount+1);
                }

            }             
        }
        #region 记录树节点信息
        private void GetTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.IsExpanded)
                {
                    NodesStatus[node.FullPath] = true;
                }
                else
                {
                    NodesStatus.Remove(node.FullPath);
                }
                if (node.IsSelected)
                {
                    SelectNodeFullPath = node.FullPath;
                }
                GetTreeNodesStatus(node.Nodes);
            }
        }
        private void SetTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                // The Hashtable indexer yields null for a missing key, so only paths recorded as
                // expanded are expanded again.
                if (NodesStatus[node.FullPath] != null)
                {
                    node.Expand();
                }
                if (node.FullPath == SelectNodeFullPath)
                {
                    tvClassList.SelectedNode = node;
                }
                SetTreeNodesStatus(node.Nodes);
            }
        }
        #endregion
        /// <summary>
        /// 节点树选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvClassList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a top-level node is ignored and the picker stays open; any child node,
            // whatever its DataOrder (kept in Tag), is picked.
            if (tvClassList.SelectedNode.Parent != null)
            {
                SelectClassName = tvClassList.SelectedNode.Text;
                // Node.Name was set from the class Id, so converting it back gives the numeric id.
                SelectClassId = Convert.ToInt32(tvClassList.SelectedNode.Name);
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Null and 0 are what a caller sees when the popup is dismissed without a pick.
            SelectClassName = null;
            SelectClassId = 0;
            this.Close();
        }

        
    }
}
