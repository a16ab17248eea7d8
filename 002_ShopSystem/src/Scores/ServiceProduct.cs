/*
 * Edits score-redeemable gift records held through B_ScoreProduct, shown as a tree in which
 * records with RootId 0 are top-level nodes and the other records hang under the record whose Id
 * matches their RootId. Loading the form, and every add, delete or save, rebuilds the tree through
 * tvFileClassBind, which captures expanded and selected paths before clearing and reapplies them
 * afterward. Selecting a node loads its record into the text boxes and keeps its Id in
 * currSelectId, which the save button later uses to fetch, overwrite and update that record. The
 * context menu adds a child under a top-level node or deletes a node without children, and the
 * barcode label renders the code field as a Code128 image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopSystem.Scores
{
    public partial class ServiceProduct : Form
    {
        /// <summary>
        /// Business object used for every read, add, update and delete in this form.
        /// </summary>
        Velrorix.BLL.B_ScoreProduct bScoreProduct = new Velrorix.BLL.B_ScoreProduct();
        Velrorix.Model.M_ScoreProduct mScoreProduct = new Velrorix.Model.M_ScoreProduct();
        /// <summary>
        /// Id of the record last loaded by selection; 0 until a node has been selected.
        /// </summary>
        int currSelectId = 0;
        string SelectNodeFullPath = "";
        /// <summary>
        /// Keyed by node FullPath, which is built from node texts, so two siblings with the same
        /// name share one entry and renaming a node loses its stored state.
        /// </summary>
        System.Collections.Hashtable NodesStatus = new System.Collections.Hashtable();

        /// <summary>
        /// 构造函数
        /// </summary>
        public ServiceProduct()
        {
            InitializeComponent();
        }


        private void ServiceList_Load(object sender, EventArgs e)
        {
            tvFileClassBind();       //树型绑定数据
        }



        #region 树型栏目相关函数
        /// <summary>
        /// 树型栏目的绑定
        /// </summary>
        private void tvFileClassBind()
        {
            // BeginUpdate stops repainting while the tree is cleared and refilled; EndUpdate at
            // the end shows the result in one repaint.
            tvClassList.BeginUpdate();
            // State has to be captured before Clear, because the old nodes are gone afterward.
            GetTreeNodesStatus(tvClassList.Nodes);
            tvClassList.Nodes.Clear();

            // The whole list is fetched once; roots are picked here and each root's descendants
            // are found by GetChildListList scanning the same list.
            List<Velrorix.Model.M_ScoreProduct> BValues = bScoreProduct.GetModelList("");
            for (int i = 0; i < BValues.Count; i++)
            {
                // Top-level nodes get image 1, which AfterSelect and tssServices_Click test to
                // recognise a top-level node. Name carries the record Id as text and is parsed
                // back with Convert.ToInt32 elsewhere.
                if (BValues[i].RootId == 0)
                {
                    TreeNode tn = new TreeNode();
                    tn.Name = BValues[i].Id.ToString();
                    tn.Text = BValues[i].ProductName;
                    tn.Tag = BValues[i].DataOrder.ToString();
                    tn.ImageIndex = 1;
                    tvClassList.Nodes.Add(tn);
                    // Children start at image index 2.
                    GetChildListList(tn, BValues, BValues[i].Id, 2);
                }
            }

            SetTreeNodesStatus(tvClassList.Nodes);
            tvClassList.ExpandAll();
            tvClassList.EndUpdate();
        }

        /// <summary>
        /// 循环输出栏目列表
        /// </summary>
        /// <param name="tn">当前树节点</param>
        /// <param name="bList">源数据</param>
        /// <param name="rootId">父节点对应的数据ID</param>
        /// <param name="nodeCount">用于判断根结点和叶子结点</param>
        private void GetChildListList(TreeNode tn, List<Velrorix.Model.M_ScoreProduct> bList, int rootId, int nodeCount)
        {
            // Each call rescans the full list, and children keep list order. Image index grows by
            // one per level: a child of a root gets 2 and a grandchild gets 3.
            for (int i = 0; i < bList.Count; i++)
            {
                if (bList[i].RootId == rootId)
                {
                    TreeNode tn1 = new TreeNode();
                    tn1.Name = bList[i].Id.ToString();
                    tn1.Text = bList[i].ProductName;
                    tn1.Tag = bList[i].DataOrder.ToString();
                    tn1.ImageIndex = nodeCount;
                    tn.Nodes.Add(tn1);
                    GetChildListList(tn1, bList, bList[i].Id, nodeCount + 1);
                }
            }
        }

        /// <summary>
        /// 获取展开节点的状态
        /// </summary>
        private void GetTreeNodesStatus(TreeNodeCollection nodes)
        {
            // Collapsed nodes are removed from the table so an old entry cannot re-expand them on
            // the next rebuild.
            foreach (TreeNode n in nodes)
            {
                if (n.IsExpanded)
                {
                    NodesStatus[n.FullPath] = true;
                }
                else
                {
                    NodesStatus.Remove(n.FullPath);
                }
                if (n.IsSelected)
                {
                    SelectNodeFullPath = n.FullPath;
                }
                GetTreeNodesStatus(n.Nodes);
            }
        }
        /// <summary>
        /// 设置节点状态
        /// </summary>
        private void SetTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                if (NodesStatus[n.FullPath] != null)
                {
                    n.Expand();
                }
                if (n.FullPath == SelectNodeFullPath)
                {
                    // Assigning SelectedNode raises AfterSelect, so a rebuild reloads the fields
                    // from the stored record.
                    tvClassList.SelectedNode = n;
                }
                SetTreeNodesStatus(n.Nodes);
            }
        }
        #endregion

        #region 右边信息区RP
        private void panClassInfo_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel border on all four sides of the info panel.
            ControlPaint.DrawBorder(e.Graphics, panClassInfo.ClientRectangle, Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid, Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid, Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid, Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid);
        }

        private void panMiddle_Paint(object sender, PaintEventArgs e)
        {
            // DrawBorder takes left, top, right, bottom; only the bottom edge has width 1 here.
            ControlPaint.DrawBorder(e.Graphics, panMiddle.ClientRectangle, Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid, Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid, Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid, Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid);
        }
        #endregion

        #region 删除 相关代码

        /// <summary>
        /// 点击删除分类
        /// </summary>
        private void cmsDelete_Click(object sender, EventArgs e)
        {
            if (tvClassList.SelectedNode != null)
            {
                // GetNodeCount(true) counts all descendants, so only nodes without children can be
                // deleted.
                if (tvClassList.SelectedNode.GetNodeCount(true) > 0)
                {

                    lbLeftMsg.Visible = true;
                    lbLeftMsg.Text = "当分类包含子分类，请先删除子分类!";
                }
                else
                {
                    if (MessageBox.Show("\r\n     确认删除吗？此操作不可恢复！     \r\n", "  系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Deletes by the Id stored in the node's Name, then rebuilds the tree and
                        // empties the edit fields.
                        bScoreProduct.Delete(Convert.ToInt32(tvClassList.SelectedNode.Name));
                        tvFileClassBind();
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
        #region middle栏目编辑添加

        /// <summary>
        /// 清除表单内容
        /// </summary>
        private void ClearFormValue()
        {
            tbProductName.Text = "";
            tbProductJM.Text = "";
            tbProductBrief.Text = "";
            tbProductPrice.Text = "";
        }

        /// <summary>
        /// 选择树型栏目赋值
        /// </summary>
        private void tvClassList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Assigning the loaded text to tbProductName raises its TextChanged, so spaces and
            // square brackets are stripped from the shown name and the short code box is
            // overwritten from it.
            currSelectId = Convert.ToInt32(tvClassList.SelectedNode.Name);
            mScoreProduct = bScoreProduct.GetModel(currSelectId);

            tbProductName.Text = mScoreProduct.ProductName;
            tbProductPrice.Text = mScoreProduct.ProductPrice.ToString();
            tbProductJM.Text = mScoreProduct.ProductJM;
            tbProductBrief.Text = mScoreProduct.ProductBrief;
            tbCardCode.Text = mScoreProduct.ProductCode;
            // Adding children is offered only on top-level nodes.
            if (tvClassList.SelectedNode.ImageIndex == 1) tssServices.Visible = true;
            else tssServices.Visible = false;
        }


        /// <summary>
        /// 添加子栏目
        /// </summary>
        private void tssServices_Click(object sender, EventArgs e)
        {
            if (tvClassList.SelectedNode != null)
            {
                if (tvClassList.SelectedNode.ImageIndex == 1)
                {
                    mScoreProduct = new Velrorix.Model.M_ScoreProduct();
                    mScoreProduct.ProductName = "积分兑换礼品名称暂未命名";
                    mScoreProduct.ProductJM = "fwlxzwmm";
                    // Ticks printed as decimal currently has 18 digits, so Substring(5, 13) keeps
                    // the last 13 digits; a string shorter than 18 characters would throw.
                    mScoreProduct.ProductCode = System.DateTime.Now.Ticks.ToString().Substring(5, 13);
                    mScoreProduct.RootId = Convert.ToInt32(tvClassList.SelectedNode.Name);
                    // New records are ordered at GetMaxID's result for the DataOrder column plus
                    // 10.
                    mScoreProduct.DataOrder = Velrorix.DBUtility.DbHelperOleDb.GetMaxID("DataOrder", "SM_ScoreProduct") + 10;
                    bScoreProduct.Add(mScoreProduct);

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

        #endregion

        #region 提示信息


        private void tvClassList_Leave(object sender, EventArgs e)
        {
            lbLeftMsg.Visible = false;
        }

        private void tvClassList_MouseMove(object sender, MouseEventArgs e)
        {
            lbBrief.Text = "操作说明：您可通过选中栏目，点击右键来增加或删除积分兑换礼品名称。";
        }

        private void tvClassList_MouseLeave(object sender, EventArgs e)
        {
            lbBrief.Text = "";
        }
        #endregion

        private void tbProductPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only '0' to '9' (codes 48 to 57) and backspace (8); text pasted in does not
            // pass through KeyPress, which is why save parses the value again.
            int c = (int)e.KeyChar;
            if ((c >= 48 && c <= 57) || c == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void tbProductName_TextChanged(object sender, EventArgs e)
        {
            // Assigning the cleaned text raises TextChanged once more. The second pass finds
            // nothing to strip, so the text is unchanged and the event stops there. The caret is
            // put back after the text typed so far.
            int caret = tbProductName.SelectionStart, length = tbProductName.Text.Length;
            tbProductName.Text = tbProductName.Text.Trim().Replace(" ", "").Replace("[", "").Replace("]", "");
            // Moves the caret back by the number of characters removed: text "ab c" with caret 4
            // becomes "abc", and the caret goes to 4 - (4 - 3) = 3.
            tbProductName.SelectionStart = Math.Max(0, caret - (length - tbProductName.Text.Length));
            // The short code is regenerated from the cleaned name on every change.
            tbProductJM.Text = Velrorix.Common.ChinaToSpell.GetSpellStringLower(tbProductName.Text);
        }

        #region 按钮操作区

        /// <summary>
        /// 添加一级
        /// </summary>
        private void jpbFather_Click(object sender, EventArgs e)
        {
            mScoreProduct = new Velrorix.Model.M_ScoreProduct();
            mScoreProduct.AddDate = System.DateTime.Now;
            mScoreProduct.UpdateTime = System.DateTime.Now;
            // This placeholder contains spaces and brackets; they are stripped in the name box
            // once the node is selected.
            mScoreProduct.ProductName = "暂未命名   [点击右键添加礼品名称]";
            mScoreProduct.RootId = 0;
            // Same ordering rule as a new child: GetMaxID's result plus 10.
            mScoreProduct.DataOrder = Velrorix.DBUtility.DbHelperOleDb.GetMaxID("DataOrder", "SM_ScoreProduct") + 10;
            bScoreProduct.Add(mScoreProduct);

            tvFileClassBind();
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void jpbSave_Click(object sender, EventArgs e)
        {
            if (tvClassList.SelectedNode != null)
            {
                int price;
                // TryParse fails on empty text, non-digits and values beyond int range; nothing is
                // saved in those cases.
                if (!int.TryParse(tbProductPrice.Text.Trim(), out price))
                {
                    lbSaveMsg.Visible = true;
                    lbSaveMsg.Text = "请填写兑换所需积分!";
                    return;
                }
                // The record is reloaded by currSelectId so fields not on the form, such as RootId
                // and DataOrder, keep their stored values.
                mScoreProduct = bScoreProduct.GetModel(currSelectId);
                mScoreProduct.ProductName = tbProductName.Text;                //栏目名称
                mScoreProduct.ProductBrief = tbProductBrief.Text;                //栏目简介
                mScoreProduct.ProductJM = tbProductJM.Text;                    //栏目简码
                mScoreProduct.ProductCode = tbCardCode.Text;
                mScoreProduct.ProductPrice = price;
                bScoreProduct.Update(mScoreProduct);

                tvFileClassBind();
                lbSaveMsg.Visible = true;
                lbSaveMsg.Text = "数据修改成功!";
            }
            else
            {
                lbSaveMsg.Visible = true;
                lbSaveMsg.Text = "请从左边选择需要修改的分类!";
            }
        }
        #endregion

        private void lbShowBarCode_Click(object sender, EventArgs e)
        {
            if (!pbBarCode.Visible)
            {
                pbBarCode.Visible = true;
                try
                {
                    //声明新的条形码
                    Velrorix.Common.Code128 oCode128 = new Velrorix.Common.Code128();
                    oCode128.ValueFont = new System.Drawing.Font("宋体", 20);
                    // An empty code field gets a 13-digit value from the clock for the image only;
                    // it is not written back to tbCardCode.
                    string codeStr = tbCardCode.Text.Trim() == "" ? System.DateTime.Now.Ticks.ToString().Substring(5, 13) : tbCardCode.Text.Trim();
                    System.Drawing.Bitmap pImg = oCode128.GetCodeImage(codeStr, Velrorix.Common.Code128.Encode.Code128A);
                    // The font has been used by GetCodeImage by this point and is released here.
                    oCode128.ValueFont.Dispose();
                    System.Drawing.Image shown = pbBarCode.Image;
                    pbBarCode.Image = pImg;
                    // The previous image is disposed only after the picture box holds the new one,
                    // so the box never shows a disposed image.
                    if (shown != null) shown.Dispose();
                }
                catch
                {
                    // No barcode for this code: the preview stays hidden rather than blank or stale.
                    pbBarCode.Visible = false;
                }
            }
            else pbBarCode.Visible = false;
        }

        private void pbBarCode_Click(object sender, EventArgs e)
        {
            // Clicking the preview hides it; the label click shows it again with a fresh image.
            pbBarCode.Visible = false;
        }


    }
}
