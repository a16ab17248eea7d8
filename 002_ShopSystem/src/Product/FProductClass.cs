/*
 * Edits a tree of product categories stored through B_ProductClass, and the form lets that tree
 * grow to two levels. Every add, rename, delete and move first writes through the business object
 * and then calls tvFileClassBind. That call rebuilds the whole tree from rows ordered by DataOrder
 * and carries the expanded nodes and the selection over by their text path. Selecting a node loads
 * its row into the name box and records its id in currSelectId, which Save then uses. Order among
 * siblings changes only by swapping the DataOrder values of two rows.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Velrorix.BLL;
using Velrorix.Model;
using Velrorix.DBUtility;

#endregion

namespace ShopSystem.Product
{
    /// <summary>
    ///     窗体
    /// </summary>
    public class FProductClass : Form
    {
        private TreeView tvClassList;
        private Panel panClassInfo;
        private Button btnSave;
        private Label label1;
        private TextBox tbClassName;
        private Button btnDelete;
        private Button btnDown;
        private Button btnUp;
        private Button btnChild;
        private Button btnFather;
        private ImageList imgList;
        private Label lbSaveMsg;
        private Label lbLeftMsg;
        private Panel panTop;
        private System.ComponentModel.IContainer components = null;

        private B_ProductClass bProductClass = new B_ProductClass();
        /// <summary>
        /// Id of the category last selected in the tree. It is set in tvClassList_AfterSelect and
        /// read by Save.
        /// </summary>
        private int currSelectId;
        private M_ProductClass mProductClass = new M_ProductClass();
        /// <summary>
        /// Maps a node's FullPath to true for each node that was expanded at the last rebuild.
        /// Collapsed nodes are removed, so a missing key means not expanded.
        /// </summary>
        private Hashtable NodesStatus = new Hashtable();
        /// <summary>
        /// FullPath of the node that was selected at the last rebuild. It keeps its old value when
        /// no node is selected at that time.
        /// </summary>
        private string SelectNodeFullPath = "";

        public FProductClass()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FProductClass));
            tvClassList = new TreeView();
            imgList = new ImageList(components);
            panClassInfo = new Panel();
            lbSaveMsg = new Label();
            btnSave = new Button();
            label1 = new Label();
            tbClassName = new TextBox();
            btnDelete = new Button();
            btnDown = new Button();
            btnUp = new Button();
            btnChild = new Button();
            btnFather = new Button();
            lbLeftMsg = new Label();
            panTop = new Panel();
            panClassInfo.SuspendLayout();
            SuspendLayout();
            // 
            // tvClassList
            // 
            tvClassList.Cursor = Cursors.Hand;
            tvClassList.FullRowSelect = true;
            tvClassList.ImageIndex = 0;
            tvClassList.ImageList = imgList;
            tvClassList.Indent = 25;
            tvClassList.ItemHeight = 24;
            tvClassList.LineColor = System.Drawing.Color.LightSeaGreen;
            tvClassList.Location = new System.Drawing.Point(78, 43);
            tvClassList.Name = "tvClassList";
            tvClassList.SelectedImageIndex = 0;
            tvClassList.ShowPlusMinus = false;
            tvClassList.ShowRootLines = false;
            tvClassList.Size = new System.Drawing.Size(185, 399);
            tvClassList.TabIndex = 23;
            tvClassList.AfterSelect += tvClassList_AfterSelect;
            // 
            // imgList
            // 
            imgList.ImageStream = (ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "IMSmallToolbarAction.ico");
            imgList.Images.SetKeyName(1, "1.gif");
            imgList.Images.SetKeyName(2, "security_normal.ico");
            imgList.Images.SetKeyName(3, "alert.ico");
            imgList.Images.SetKeyName(4, "security_import.ico");
            imgList.Images.SetKeyName(5, "help.ico");
            imgList.Images.SetKeyName(6, "App.ico");
            // 
            // panClassInfo
            // 
            panClassInfo.BackColor = System.Drawing.Color.FromArgb(249, 250, 251);
            panClassInfo.Controls.Add(lbSaveMsg);
            panClassInfo.Controls.Add(btnSave);
            panClassInfo.Controls.Add(label1);
            panClassInfo.Controls.Add(tbClassName);
            panClassInfo.Location = new System.Drawing.Point(385, 42);
            panClassInfo.Name = "panClassInfo";
            panClassInfo.Size = new System.Drawing.Size(298, 399);
            panClassInfo.TabIndex = 22;
            panClassInfo.Paint += panClassInfo_Paint;
            // 
            // lbSaveMsg
            // 
            lbSaveMsg.AutoSize = true;
            lbSaveMsg.ForeColor = System.Drawing.Color.Red;
            lbSaveMsg.Location = new System.Drawing.Point(43, 129);
            lbSaveMsg.Name = "lbSaveMsg";
            lbSaveMsg.Size = new System.Drawing.Size(53, 12);
            lbSaveMsg.TabIndex = 3;
            lbSaveMsg.Text = "保存信息";
            lbSaveMsg.Visible = false;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(100, 86);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = "保 存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            btnSave.Leave += btnSave_Leave;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(41, 36);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "分类名称";
            // 
            // tbClassName
            // 
            tbClassName.Location = new System.Drawing.Point(100, 31);
            tbClassName.Name = "tbClassName";
            tbClassName.Size = new System.Drawing.Size(139, 21);
            tbClassName.TabIndex = 0;
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(268, 147);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(75, 23);
            btnDelete.TabIndex = 21;
            btnDelete.Text = "删除";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            btnDelete.Leave += btnDelete_Leave_1;
            // 
            // btnDown
            // 
            btnDown.Location = new System.Drawing.Point(268, 73);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(75, 23);
            btnDown.TabIndex = 20;
            btnDown.Text = "选中项下移";
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += btnDown_Click;
            // 
            // btnUp
            // 
            btnUp.Location = new System.Drawing.Point(268, 43);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(75, 23);
            btnUp.TabIndex = 19;
            btnUp.Text = "选中项上移";
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += btnUp_Click;
            // 
            // btnChild
            // 
            btnChild.Location = new System.Drawing.Point(167, 448);
            btnChild.Name = "btnChild";
            btnChild.Size = new System.Drawing.Size(96, 23);
            btnChild.TabIndex = 18;
            btnChild.Text = "添加子分类";
            btnChild.UseVisualStyleBackColor = true;
            btnChild.Click += btnChild_Click;
            btnChild.Leave += btnChild_Leave;
            // 
            // btnFather
            // 
            btnFather.Location = new System.Drawing.Point(77, 448);
            btnFather.Name = "btnFather";
            btnFather.Size = new System.Drawing.Size(84, 23);
            btnFather.TabIndex = 17;
            btnFather.Text = "添加主分类";
            btnFather.UseVisualStyleBackColor = true;
            btnFather.Click += btnFather_Click;
            // 
            // lbLeftMsg
            // 
            lbLeftMsg.AutoSize = true;
            lbLeftMsg.ForeColor = System.Drawing.Color.Red;
            lbLeftMsg.Location = new System.Drawing.Point(75, 484);
            lbLeftMsg.Name = "lbLeftMsg";
            lbLeftMsg.Size = new System.Drawing.Size(41, 12);
            lbLeftMsg.TabIndex = 24;
            lbLeftMsg.Text = "label2";
            lbLeftMsg.Visible = false;
            // 
            // panTop
            // 
            panTop.BackgroundImage = (System.Drawing.Image)resources.GetObject("panTop.BackgroundImage");
            panTop.Dock = DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(771, 37);
            panTop.TabIndex = 25;
            // 
            // FProductClass
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(771, 522);
            Controls.Add(panTop);
            Controls.Add(lbLeftMsg);
            Controls.Add(tvClassList);
            Controls.Add(panClassInfo);
            Controls.Add(btnDelete);
            Controls.Add(btnDown);
            Controls.Add(btnUp);
            Controls.Add(btnChild);
            Controls.Add(btnFather);
            Name = "FProductClass";
            Text = "分类管理";
            Load += FProductClass_Load;
            panClassInfo.ResumeLayout(false);
            panClassInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        ///     窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FProductClass_Load(object sender, EventArgs e)
        {
            // The tree is filled when the form loads, not in the constructor.
            tvFileClassBind();
        }

        /// <summary>
        ///     绑定树
        /// </summary>
        private void tvFileClassBind()
        {
            // BeginUpdate and EndUpdate keep the tree from repainting while it is cleared and
            // refilled.
            tvClassList.BeginUpdate();
            // State must be read before Clear, because Clear discards the nodes that hold it.
            GetTreeNodesStatus(tvClassList.Nodes);
            tvClassList.Nodes.Clear();
            // Rows come back ordered by DataOrder, so nodes are added in that order at every
            // level.
            List<M_ProductClass> bList = bProductClass.GetModelList("1=1 order by DataOrder");
            for (int i = 0; i < bList.Count; i++)
            {
                // RootId 0 marks a main category. Its node gets image 1, and its children start at
                // image 2.
                if (bList[i].RootId == 0)
                {
                    var tnParent = new TreeNode();
                    // Name holds the id as text. The select, delete and move handlers parse it
                    // back with Convert.ToInt32.
                    tnParent.Name = bList[i].Id.ToString();
                    tnParent.Text = bList[i].ClassName;
                    tnParent.Tag = bList[i].DataOrder.ToString();
                    tnParent.ImageIndex = 1;
                    tvClassList.Nodes.Add(tnParent);
                    GetChildListList(tnParent, bList, bList[i].Id, 2);
                }
            }
            // Restoring the selection sets SelectedNode, which raises AfterSelect and reloads the
            // name box and currSelectId.
            SetTreeNodesStatus(tvClassList.Nodes);
            // ExpandAll runs after the restore, so every node ends up expanded whatever state was
            // saved.
            tvClassList.ExpandAll();
            tvClassList.EndUpdate();
        }

        /// <summary>
        ///     绑定子分类
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="bList"></param>
        /// <param name="rootId"></param>
        private void GetChildListList(TreeNode tn, List<M_ProductClass> bList, int rootId, int nodeCount)
        {
            // Scans the whole list at every level; rows are attached in list order, which is
            // DataOrder.
            for (int i = 0; i < bList.Count; i++)
            {
                if (bList[i].RootId == rootId)
                {
                    var tnParent = new TreeNode();
                    tnParent.Name = bList[i].Id.ToString();
                    tnParent.Text = bList[i].ClassName;
                    tnParent.Tag = bList[i].DataOrder.ToString();
                    // nodeCount is the image index and grows by one per level: main categories use
                    // 1, their children 2, grandchildren 3.
                    tnParent.ImageIndex = nodeCount;
                    tn.Nodes.Add(tnParent);
                    // Recursing with the child's id attaches that child's own children. A row
                    // whose RootId matches no reachable node is never shown.
                    GetChildListList(tnParent, bList, bList[i].Id, nodeCount + 1);
                }
            }
        }

        /// <summary>
        /// Walks all nodes depth first and saves which are expanded and which is selected, keyed by
        /// FullPath (the node texts from the root joined by the tree's separator). A renamed node
        /// therefore gets a new key.
        /// </summary>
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

        /// <summary>
        /// Reapplies the saved state to the new nodes by matching FullPath. Where several nodes
        /// share a path, each of them is expanded and the last one visited is left selected.
        /// </summary>
        private void SetTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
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

        /// <summary>
        ///     添加主分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFather_Click(object sender, EventArgs e)
        {
            mProductClass = new M_ProductClass();
            mProductClass.ClassName = "暂未命名";
            mProductClass.RootId = 0;
            // Sets the new row's DataOrder to the value GetMaxID returns for DataOrder plus 10.
            // For example, 40 gives 50.
            mProductClass.DataOrder = DbHelperOleDb.GetMaxID("DataOrder", "SM_ProductClass") + 10;
            bProductClass.Add(mProductClass);
            tvFileClassBind();
        }

        private void AddMsgCode(string showMsg)
        {
        }

        /// <summary>
        ///     保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A node must be selected, but the row is loaded by currSelectId, the id recorded at
            // the last AfterSelect.
            if (tvClassList.SelectedNode != null)
            {
                mProductClass = bProductClass.GetModel(currSelectId);
                mProductClass.ClassName = tbClassName.Text;
                bProductClass.Update(mProductClass);
                tvFileClassBind();
                lbSaveMsg.Visible = true;
                lbSaveMsg.Text = "数据修改成功!";
            }
            else
            {
                lbSaveMsg.Visible = true;
                lbSaveMsg.Text = "请选择需要修改的分类!";
            }
        }

        /// <summary>
        ///     选中后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvClassList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The row is reread from storage rather than taken from the node, so the name box
            // shows the stored name.
            currSelectId = Convert.ToInt32(tvClassList.SelectedNode.Name);
            mProductClass = bProductClass.GetModel(currSelectId);
            tbClassName.Text = mProductClass.ClassName;
        }

        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tvClassList.SelectedNode != null)
            {
                // GetNodeCount(true) counts all descendants, so a child at any depth blocks the
                // delete.
                if (tvClassList.SelectedNode.GetNodeCount(true) > 0)
                {
                    lbLeftMsg.Visible = true;
                    lbLeftMsg.Text = "当分类包含子分类，不能删除!";
                }
                else
                {
                    // Deletion happens only after a Yes answer. No leaves both the data and the
                    // tree unchanged.
                    if (MessageBox.Show("\r\n     确认删除吗？此操作不可恢复！     \r\n", "  系统提示", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        bProductClass.Delete(Convert.ToInt32(tvClassList.SelectedNode.Name));
                        tvFileClassBind();
                    }
                }
            }
            else
            {
                lbLeftMsg.Visible = true;
                lbLeftMsg.Text = "请选择需要删除的分类!";
            }
        }

        /// <summary>
        /// Hides the left message when focus leaves Delete, so the label does not linger after the
        /// action.
        /// </summary>
        private void btnDelete_Leave_1(object sender, EventArgs e)
        {
            lbLeftMsg.Visible = false;
        }

        /// <summary>
        /// Hides the save message once focus leaves the Save button.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            lbSaveMsg.Visible = false;
        }

        /// <summary>
        ///     添加子分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChild_Click(object sender, EventArgs e)
        {
            if (tvClassList.SelectedNode != null)
            {
                // A child is added only under a main category (image 1), so there are at most two
                // levels; a sub-class gets the message instead.
                if (tvClassList.SelectedNode.ImageIndex == 1)
                {
                    mProductClass = new M_ProductClass();
                    mProductClass.ClassName = "子分类暂未命名";
                    // The selected main category's id becomes the new row's RootId, which makes
                    // the new row a child of that node.
                    mProductClass.RootId = Convert.ToInt32(tvClassList.SelectedNode.Name);
                    // Uses the same DataOrder rule as a new main category: the GetMaxID result
                    // plus 10.
                    mProductClass.DataOrder = DbHelperOleDb.GetMaxID("DataOrder", "SM_ProductClass") + 10;
                    bProductClass.Add(mProductClass);
                    tvFileClassBind();
                }
                else
                {
                    lbLeftMsg.Visible = true;
                    lbLeftMsg.Text = "根据您的行业判断，最多只能创建2级分类!";
                }
            }
            else
            {
                lbLeftMsg.Visible = true;
                lbLeftMsg.Text = "请选择需要添加的子分类的项!";
            }
        }

        /// <summary>
        ///     选中项上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (tvClassList.SelectedNode != null)
            {
                // PrevNode looks only among siblings under the same parent, so a node never moves
                // to another parent.
                SwapDataOrder(tvClassList.SelectedNode, tvClassList.SelectedNode.PrevNode);
            }
        }

        /// <summary>
        ///     选中项下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (tvClassList.SelectedNode != null)
            {
                // NextNode also stays within the same parent, mirroring the move up.
                SwapDataOrder(tvClassList.SelectedNode, tvClassList.SelectedNode.NextNode);
            }
        }

        /// <summary>
        ///     交换两个同级分类的排序
        /// </summary>
        /// <param name="node"></param>
        /// <param name="sibling">null at either end of the same parent's children: nothing moves</param>
        private void SwapDataOrder(TreeNode node, TreeNode sibling)
        {
            if (sibling != null)
            {
                // Both rows are reread, so the swap uses the stored DataOrder values rather than
                // the Tag text on the nodes.
                M_ProductClass mNode = bProductClass.GetModel(Convert.ToInt32(node.Name));
                M_ProductClass mSibling = bProductClass.GetModel(Convert.ToInt32(sibling.Name));
                int dataOrder = mNode.DataOrder;
                mNode.DataOrder = mSibling.DataOrder;
                // Swapping the values flips the two rows' places when the tree is rebuilt in
                // DataOrder order. For example, 20 and 30 become 30 and 20.
                mSibling.DataOrder = dataOrder;
                bProductClass.Update(mNode);
                bProductClass.Update(mSibling);
                tvFileClassBind();
            }
        }

        /// <summary>
        /// Hides the left message when focus leaves the add-child button. The other buttons that
        /// set this label do not hide it on leave.
        /// </summary>
        private void btnChild_Leave(object sender, EventArgs e)
        {
            lbLeftMsg.Visible = false;
        }

        /// <summary>
        ///     分类修改边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panClassInfo_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid border in one color on all four edges of the panel's client
            // area each time the panel paints.
            ControlPaint.DrawBorder(e.Graphics, panClassInfo.ClientRectangle,
                System.Drawing.Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,
                System.Drawing.Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,
                System.Drawing.Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,
                System.Drawing.Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid);
        }
    }
}
