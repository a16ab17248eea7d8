/*
 * Edits a tree of service records (top-level categories with RootId 0 and the items beneath them)
 * through B_Services. Loading the form builds the tree, and selecting a node loads that record
 * into the text boxes. The context menu adds an item under a top-level node or deletes a node that
 * has no children, and jpbFather adds a new top-level category. Add, delete and save each write to
 * the store first and then call tvFileClassBind, which snapshots expansion and selection by
 * FullPath, rebuilds every node and restores the snapshot. Editing the price shows four
 * member-tier prices computed from configuration entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Velrorix.BLL;
using Velrorix.Model;
using Velrorix.Common;

namespace ShopSystem.Services
{
    /// <summary>
    /// 该窗体完成了[商品及服务项目设置]的详细功能
    /// </summary>
    public partial class ServiceList : System.Windows.Forms.Form
    {
        /// <summary>
        /// All reads and writes go through bServices; mServices is reassigned by selection, add and
        /// save, so it holds whichever record was touched last.
        /// </summary>
        private Velrorix.BLL.B_Services bServices = new B_Services();
        private Velrorix.Model.M_Services mServices = new M_Services();
        /// <summary>
        /// Set in tvClassList_AfterSelect and read by jpbSave_Click instead of the selected node's
        /// Name; it is 0 until the first selection.
        /// </summary>
        private int currSelectId = 0;  //当前选中节点的序列
        /// <summary>
        /// Overwritten only when GetTreeNodesStatus finds a selected node, so with no selection it
        /// keeps the path from an earlier rebuild.
        /// </summary>
        private string SelectNodeFullPath = "";//当前选中节点的全部路径
        /// <summary>
        /// Keyed by node FullPath. Only the presence of a key matters: SetTreeNodesStatus tests for
        /// null, and collapsed nodes have their key removed.
        /// </summary>
        private System.Collections.Hashtable NodesStatus = new System.Collections.Hashtable();
        /// <summary>
        /// Supplies the tier discounts that GetPrice reads by configuration id.
        /// </summary>
        Velrorix.BLL.B_ConfigHelp bConfigHelp = new Velrorix.BLL.B_ConfigHelp();  //系统常用参数设置



        /// <summary>
        /// 重载默认的构造方法
        /// </summary>
        public ServiceList()
        {
            // Builds the controls and wires every event handler used below.
            InitializeComponent();
        }

        #region 窗体启动
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceList_Load(object sender, EventArgs e)
        {
            // The tree is filled once the form loads, and is rebuilt after every change.
            this.tvFileClassBind();
        }

        /// <summary>
        /// 绑定栏目列表树
        /// </summary>
        private void tvFileClassBind()
        {
            // BeginUpdate suppresses redrawing until EndUpdate, so the clear and refill shows as a
            // single repaint.
            tvClassList.BeginUpdate();
            // The snapshot must be taken before Clear, because the old nodes are the only place
            // the expansion and selection state lives.
            this.GetTreeNodesStatus(tvClassList.Nodes);
            tvClassList.Nodes.Clear();
            // The returned list is scanned in full once for the roots and once more for each
            // parent, so siblings appear in list order.
            System.Collections.Generic.List<Velrorix.Model.M_Services> pbTable = bServices.GetModelList("");
            for (int j = 0; j < pbTable.Count; j++)
            {
                // A top-level record gets image 1, its children image 2 and grandchildren image 3.
                // AfterSelect and tssServices_Click test for image 1 to recognise a top-level
                // node.
                if (pbTable[j].RootId == 0)
                {
                    System.Windows.Forms.TreeNode pFileListNode = new System.Windows.Forms.TreeNode();
                    // Name carries the record Id as text and is parsed back with Convert.ToInt32
                    // by the select, add and delete handlers; Tag carries DataOrder.
                    pFileListNode.Name = pbTable[j].Id.ToString();
                    pFileListNode.Text = pbTable[j].ProductName;
                    pFileListNode.Tag = pbTable[j].DataOrder.ToString();
                    pFileListNode.ImageIndex = 1;
                    this.tvClassList.Nodes.Add(pFileListNode);
                    //获取子列表
                    GetChildListList(pFileListNode, pbTable, pbTable[j].Id, 2);
                }
            }
            // Restoring runs only after every node exists, since matching is by FullPath, which
            // depends on the parent chain.
            this.SetTreeNodesStatus(tvClassList.Nodes);
            // ExpandAll runs after the restore, so every node ends up expanded whatever state was
            // saved.
            this.tvClassList.ExpandAll();
            tvClassList.EndUpdate();
        }

        /// <summary>
        /// 获取子列表
        /// </summary>
        /// <param name="pFileListNode"></param>
        /// <param name="bList"></param>
        /// <param name="rootId"></param>
        /// <param name="nodeCount"></param>
        private void GetChildListList(TreeNode pFileListNode, System.Collections.Generic.List<M_Services> bList, int rootId, int nodeCount)
        {
            // Attaches every record whose RootId equals rootId, then recurses with nodeCount + 1,
            // giving image 2 to children and 3 to grandchildren.
            for (int j = 0; j < bList.Count; j++)
            {
                if (bList[j].RootId == rootId)
                {
                    System.Windows.Forms.TreeNode pFileListNode1 = new System.Windows.Forms.TreeNode();
                    pFileListNode1.Name = bList[j].Id.ToString();
                    pFileListNode1.Text = bList[j].ProductName;
                    pFileListNode1.Tag = bList[j].DataOrder.ToString();
                    pFileListNode1.ImageIndex = nodeCount;
                    pFileListNode.Nodes.Add(pFileListNode1);
                    //获取子列表
                    GetChildListList(pFileListNode1, bList, bList[j].Id, nodeCount + 1);
                }
            }
        }
        /// <summary>
        /// 在加载前,记录已经Expanded节点的状态
        /// </summary>
        /// <param name="nodes"></param>
        private void GetTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                // Removing collapsed paths keeps the table from re-expanding a node the user had
                // closed.
                if (n.IsExpanded) NodesStatus[n.FullPath] = true;
                else NodesStatus.Remove(n.FullPath);
                if (n.IsSelected)
                    this.SelectNodeFullPath = n.FullPath;
                GetTreeNodesStatus(n.Nodes);
            }
        }
        /// <summary>
        /// 加载完成后根据另存状态恢复TreeView节点状态
        /// </summary>
        /// <param name="nodes"></param>   
        private void SetTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                // The Hashtable indexer yields null for a missing key, so only paths recorded as
                // expanded are expanded.
                if (NodesStatus[n.FullPath] != null)
                {
                    n.Expand();
                }
                // FullPath is built from node Text. A node renamed by a save no longer matches its
                // old path, so the selection is not restored.
                if (n.FullPath == this.SelectNodeFullPath)
                {
                    tvClassList.SelectedNode = n;
                }
                //递归
                SetTreeNodesStatus(n.Nodes);
            }
        }
        #endregion

        #region 窗体样式
        /// <summary>
        /// 栏目边框线条样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panClassInfo_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel solid border on all four sides of the detail panel.
            ControlPaint.DrawBorder(e.Graphics, this.panClassInfo.ClientRectangle,
               Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid, //左边
               Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid, //上边  
               Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid, //右边  
               Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid);//底边
        }
        /// <summary>
        /// 栏目边框线条样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panMiddle_Paint(object sender, PaintEventArgs e)
        {
            // The three zero widths draw nothing, so only a one-pixel bottom line appears on the
            // narrow middle strip.
            ControlPaint.DrawBorder(e.Graphics, this.panMiddle.ClientRectangle,
               Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid, //左边
               Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid, //上边  
               Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid, //右边  
               Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid);//底边
        } 
        #endregion

        #region 右键删除商品分类
        /// <summary>
        /// 右键删除商品分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsDelete_Click(object sender, EventArgs e)
        {
            if (this.tvClassList.SelectedNode != null)
            {
                // GetNodeCount(true) counts all descendants, so only a node with no children can
                // be deleted.
                if (tvClassList.SelectedNode.GetNodeCount(true) > 0)
                {
                    lbLeftMsg.Visible = true;
                    lbLeftMsg.Text = "当分类包含子分类，请先删除子分类!";
                }
                else
                {
                    if (System.Windows.Forms.MessageBox.Show("\r\n     确认删除吗？此操作不可恢复！     \r\n", "  系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Deletes by the Id held in Name, rebuilds the tree, then empties the edit
                        // boxes so they no longer show the removed record.
                        bServices.Delete(Convert.ToInt32(this.tvClassList.SelectedNode.Name));
                        this.tvFileClassBind();
                        ClearFormValue();
                    }
                }
            }
            else
            {
                lbLeftMsg.Visible = true;
                lbLeftMsg.Text = "请选择需要删除的分类!";
            }
        } 
        #endregion

        #region 清空文本框
        /// <summary>
        /// 清空文本框
        /// </summary>
        private void ClearFormValue()
        {
            tbProductName.Text = "";
            tbProductJM.Text = "";
            tbProductBrief.Text = "";
            tbProductPrice.Text = "";
        } 
        #endregion

        #region 获取数据库中的数据
        /// <summary>
        /// 获取数据库中的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvClassList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection re-reads the record from the store rather than trusting mServices.
            this.currSelectId = Convert.ToInt32(this.tvClassList.SelectedNode.Name);
            mServices = bServices.GetModel(this.currSelectId);
            // Setting this text raises tbProductName_TextChanged, which strips spaces and brackets
            // and regenerates the short code. The next assignments then overwrite tbProductJM with
            // the stored value, and setting the price raises the member-price update.
            tbProductName.Text = mServices.ProductName;
            tbProductPrice.Text = mServices.ProductPrice.ToString();
            tbProductJM.Text = mServices.ProductJM;
            tbProductBrief.Text = mServices.ProductBrief;
            tbCardCode.Text = mServices.ProductCode;

            // The add-item menu entry is shown only for top-level nodes, image index 1.
            if (tvClassList.SelectedNode.ImageIndex == 1)
                tssServices.Visible = true;
            else
                tssServices.Visible = false;
            
        } 
        #endregion

        #region 右键添加商品
        /// <summary>
        /// 右键添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssServices_Click(object sender, EventArgs e)
        {
            if (this.tvClassList.SelectedNode != null)
            {
                // Items can be added only directly under a top-level node.
                if (tvClassList.SelectedNode.ImageIndex == 1)
                {
                    mServices = new M_Services();
                    mServices.ProductName = "商品暂未命名";
                    mServices.ProductJM = "fwlxzwmm";
                    // Drops the first five digits of the current tick count and keeps the next
                    // thirteen as a provisional code.
                    mServices.ProductCode = DateTime.Now.Ticks.ToString().Substring(5, 13);
                    mServices.RootId = Convert.ToInt32(this.tvClassList.SelectedNode.Name);
                    // The current maximum DataOrder plus 10 places the new record after all
                    // existing ones.
                    mServices.DataOrder = Velrorix.DBUtility.DbHelperOleDb.GetMaxID("DataOrder", "SM_Services") + 10;
                    // After Add, the rebuild shows the new item under the selected category.
                    bServices.Add(mServices);
                    this.tvFileClassBind();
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
        #endregion

        #region 清空label文本
        /// <summary>
        /// 清空label文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvClassList_Leave(object sender, EventArgs e)
        {
            // The left-side message is hidden whenever the tree loses focus.
            lbLeftMsg.Visible = false;
        } 
        #endregion

        #region 底部帮助信息提示
        /// <summary>
        /// 底部帮助信息提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvClassList_MouseMove(object sender, MouseEventArgs e)
        {
            lbBrief.Text = "操作说明：您可通过选中栏目，点击右键来增加或删除商品。";
        }
        /// <summary>
        /// 鼠标离开，清空信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvClassList_MouseLeave(object sender, EventArgs e)
        {
            lbBrief.Text = "";
        } 
        #endregion
        /// <summary>
        /// 价格只允许输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbProductPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 只允许输入数字和退格
            int cKey = (int)e.KeyChar;
            // Accepts digits and backspace (8) and swallows every other key, including the decimal
            // point. Pasted text is not filtered here, but jpbSave_Click still parses the price
            // with int.TryParse.
            if (!(cKey >= '0' && cKey <= '9' || cKey == 8))
                e.Handled = true;
        }


        #region 生成商品简码
        /// <summary>
        /// 生成商品简码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbProductName_TextChanged(object sender, EventArgs e)
        {
            //界面即时生成商品简码; the caret is put back after the text typed so far
            int caret = tbProductName.SelectionStart, length = tbProductName.Text.Length;
            // Assigning Text raises this handler again, but the second pass finds nothing left to
            // strip.
            tbProductName.Text = tbProductName.Text.Trim().Replace(" ", "").Replace("[", "").Replace("]", "");
            // Moves the caret back by the number of characters removed. For example, "ab c" with
            // the caret at 4 becomes "abc", and the caret goes to 4 − (4 − 3) = 3.
            tbProductName.SelectionStart = Math.Max(0, caret - (length - tbProductName.Text.Length));

            // The short code is recomputed from the cleaned name on every edit, replacing whatever
            // was typed in tbProductJM.
            tbProductJM.Text = Velrorix.Common.ChinaToSpell.GetSpellStringLower(tbProductName.Text);
        }
        #endregion

        #region 右键添加一级分类
        /// <summary>
        /// 右键添加一级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jpbFather_Click(object sender, EventArgs e)
        {
            // A new top-level category gets RootId 0 and both timestamps. Its placeholder name
            // contains spaces and brackets, which tbProductName_TextChanged strips once the name
            // is shown in the box.
            mServices = new M_Services();
            mServices.AddDate = DateTime.Now;
            mServices.UpdateTime = DateTime.Now;
            mServices.ProductName = "暂未命名   [点击右键添加商品]";
            mServices.RootId = 0;
            // As with items, the maximum DataOrder plus 10 places the category last.
            mServices.DataOrder = Velrorix.DBUtility.DbHelperOleDb.GetMaxID("DataOrder", "SM_Services") + 10;
            bServices.Add(mServices);
            this.tvFileClassBind();
        } 
        #endregion

        #region 保存修改的数据
        /// <summary>
        /// 保存修改的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jpbSave_Click(object sender, EventArgs e)
        {
            if (this.tvClassList.SelectedNode != null)
            {
                int price;
                // The price must parse as a whole number, so "12.5" or an empty box stops the save
                // with the fill-in message.
                if (!int.TryParse(tbProductPrice.Text.Trim(), out price))
                {
                    this.lbSaveMsg.Visible = true;
                    this.lbSaveMsg.Text = "请填写商品价格!";
                    return;
                }
                //更改选中的项
                mServices = bServices.GetModel(this.currSelectId);
                // The record is re-read by currSelectId and only these five fields are replaced
                // before Update. The rebuild afterwards makes the tree show the new name.
                mServices.ProductName = tbProductName.Text;
                mServices.ProductBrief = tbProductBrief.Text;
                mServices.ProductJM = tbProductJM.Text;
                mServices.ProductCode = tbCardCode.Text;
                mServices.ProductPrice = price;
                bServices.Update(mServices);
                this.tvFileClassBind();
                // lbSaveMsg stays visible after this point, because no handler shown here hides
                // it.
                this.lbSaveMsg.Visible = true;
                this.lbSaveMsg.Text = "数据修改成功!";
            }
            else
            {
                this.lbSaveMsg.Visible = true;
                this.lbSaveMsg.Text = "请从左边选择需要修改的分类!";
            }
        } 
        #endregion

        #region 显示条形码
        /// <summary>
        /// 显示条形码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbShowBarCode_Click(object sender, EventArgs e)
        {
            // Each click toggles the preview. Opening it renders the code from tbCardCode, or a
            // tick-derived thirteen-digit string when the box is blank; that string is not saved
            // anywhere.
            if (!pbBarCode.Visible)
            {
                pbBarCode.Visible = true;
                try
                {
                    Velrorix.Common.Code128 tem = new Velrorix.Common.Code128();
                    tem.ValueFont = new System.Drawing.Font("宋体", 20);
                    string currCode = tbCardCode.Text.Trim() == "" ? DateTime.Now.Ticks.ToString().Substring(5, 13) : tbCardCode.Text.Trim();
                    Bitmap img = tem.GetCodeImage(currCode, Velrorix.Common.Code128.Encode.Code128B);
                    // The font is disposed once GetCodeImage has returned the bitmap.
                    tem.ValueFont.Dispose();
                    // The new image is assigned before the old one is disposed, so the PictureBox
                    // never holds a disposed image.
                    Image shown = pbBarCode.Image;
                    pbBarCode.Image = img;
                    if (shown != null) shown.Dispose();
                }
                catch
                {
                    // No barcode for this code: the preview stays hidden rather than blank or stale.
                    pbBarCode.Visible = false;
                }
            }
            else
                pbBarCode.Visible = false;

        }
        /// <summary>
        /// 隐藏条形码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbBarCode_Click(object sender, EventArgs e)
        {
            // Clicking the barcode image hides it, the same as a second click on the label.
            pbBarCode.Visible = false;
        }
        #endregion

        #region 设置相应的会员价格
        /// <summary>
        /// 设置相应的会员价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbProductPrice_TextChanged(object sender, EventArgs e)
        {
            int price;
            // When the text does not parse, the label keeps its previous text and visibility.
            if (int.TryParse(tbProductPrice.Text.Trim(), out price))
            {
                lbUserDiscount.Visible = true;
                // Configuration ids 21 to 24 hold the discount for each of the four member tiers.
                lbUserDiscount.Text = "会员价 " + GetPrice(21, tbProductPrice.Text)
                                    + "     VIP价 " + GetPrice(22, tbProductPrice.Text)
                                    + "     钻石价 " + GetPrice(23, tbProductPrice.Text)
                                    + "     皇冠价 " + GetPrice(24, tbProductPrice.Text);
            }
        }
        /// <summary>
        /// 按该会员类型的折扣计算价格
        /// </summary>
        /// <param name="currId"></param>
        /// <param name="currMoney"></param>
        /// <returns></returns>
        private decimal GetPrice(int currId, string currMoney)
        {
            // Treats HelpValue as a percentage of the price. For example, 85 with a price of 200
            // gives 170. Math.Round with zero digits rounds halves to even, so 50 × 5 / 100 = 2.5
            // gives 2, while 85 × 3 / 100 = 2.55 gives 3.
            return Math.Round(Convert.ToDecimal(bConfigHelp.GetModel(currId).HelpValue) * Convert.ToInt32(currMoney) / 100, 0);
        }
        #endregion
    }
}
