/*
 * Shows memo records from B_AdminMark in a list and edits them in a panel laid over that list. The
 * current list filter lives in strSellWhere: the three filter buttons rewrite it, and SellInitData
 * reloads the list from it. Double-clicking a row switches Action to "Modify" and loads that
 * record by the Id in its hidden first column. The add button switches Action to "Add". Save
 * builds or reloads the model, takes its type from the radio buttons, stores it, and then reloads
 * the list under that type's filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms; 
using Velrorix.Common;
using Velrorix.BLL;  


namespace ShopSystem.Remark
{
    public partial class MarkList : Form
    {
        private B_AdminMark bAdminMark = new B_AdminMark();
        private Velrorix.Model.M_AdminMark mAdminMark = new Velrorix.Model.M_AdminMark();

        /// <summary>
        /// A where-and-order clause passed to GetModelList. Rows come highest ImportantLevel first,
        /// with ties broken by newest Id first.
        /// </summary>
        private string strSellWhere = "1=1 Order by ImportantLevel desc,Id desc";
        /// <summary>
        /// Id of the record opened by double-click; save reloads this record when Action is
        /// "Modify".
        /// </summary>
        int CurrId = 0;
        /// <summary>
        /// Either "Add" or "Modify"; decides whether save creates a new record or updates CurrId.
        /// </summary>
        private string Action = "Add";

        public MarkList()
        {
            InitializeComponent();
        }


        #region 窗体载入

        private void MarkList_Load(object sender, EventArgs e)
        {
            LsvHeight();
            lvSell.Items.Clear();
            lvSell.Columns.Clear();
            // A zero-width column keeps each record's Id out of sight as subitem 0; double-click
            // and delete read it back from there.
            lvSell.Columns.Add("Id", 0, HorizontalAlignment.Center);
            lvSell.Columns.Add(" 备忘内容 ", 878, HorizontalAlignment.Left);
            lvSell.Columns.Add(" 轻重缓急", 70, HorizontalAlignment.Center);

            lvSell.View = View.Details;
            lvSell.GridLines = true;
            lvSell.FullRowSelect = true;

            SellInitData();

        }
        #endregion  
        #region 调整Lsv行高
        //调整Lsv行高
        private void LsvHeight()
        {
            ImageList imgList = new ImageList();
            // In Details view the small image list's height sets the row height, so rows are 20
            // pixels tall.
            imgList.ImageSize = new Size(1, 20);//分别是宽度和高度，单位是 Pixels
            lvSell.SmallImageList = imgList;
        }  
        #endregion  

        #region lvSell初始化数据
        //lvSell初始化数据
        private void SellInitData()
        {
            lvSell.Items.Clear();

            List<Velrorix.Model.M_AdminMark> lmAdminMark;
            lmAdminMark = bAdminMark.GetModelList(strSellWhere);
            for (int i = 0; i < lmAdminMark.Count; i++)
            {
                ListViewItem item = new ListViewItem(GetSellItem(lmAdminMark[i]), 0);
                lvSell.Items.Add(item);
            }

        }
        #endregion  

        #region //获取lvSell显示数据
        //获取lvSell显示数据
        public string[] GetSellItem(Velrorix.Model.M_AdminMark mAdminMark)
        {
            // Fills the three columns added in MarkList_Load, in their order: Id, content, level.
            string[] ItemArray = new string[3];
            ItemArray[0] = mAdminMark.Id.ToString();
            ItemArray[1] = mAdminMark.MarkContent;
            ItemArray[2] = mAdminMark.ImportantLevel.ToString();

            return ItemArray;
        }
        #endregion  

        #region lvSell双击修改
        private void lvSell_DoubleClick(object sender, EventArgs e)
        {
            Action = "Modify";
            panModify.Visible = true;
            CurrId = Convert.ToInt32(lvSell.SelectedItems[0].SubItems[0].Text);
            // The record is fetched again by Id, so the editor shows the stored values rather than
            // the list text.
            mAdminMark =  bAdminMark.GetModel(CurrId); 

            tbContent.Text = mAdminMark.MarkContent;
            tbOrderLevel.Text = mAdminMark.ImportantLevel.ToString();
        }
        #endregion  

        private void panModify_Paint(object sender, PaintEventArgs e)
        {
            // The arguments go left, top, right, bottom, so with widths 1, 0, 1, 0 only the left
            // and right edges are drawn.
            ControlPaint.DrawBorder(e.Graphics, panModify.ClientRectangle,
                    Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,
                    Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid,
                    Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,
                    Color.FromArgb(127, 157, 185), 0, ButtonBorderStyle.Solid);
        }

        private void jpbAdd_Click(object sender, EventArgs e)
        {
            // The editor fields are not reset here; AddClose empties them after each save or
            // filter click.
            Action = "Add";
            panModify.Visible = true;
        }

        #region 保存
        private void jPbSave_Click(object sender, EventArgs e)
        {
                // Modify reloads the stored record, so fields the editor does not touch, such as
                // AddDate, keep their stored values.
                if (Action == "Add")
                
                    mAdminMark = new Velrorix.Model.M_AdminMark();
                
                else

                    mAdminMark = bAdminMark.GetModel(CurrId);
             
                // An empty box counts as level 0, and so does pasted text that is not a whole
                // number the level can hold (the key filter admits only digits and backspace).
                int level;
                mAdminMark.ImportantLevel = int.TryParse(tbOrderLevel.Text.Trim(), out level) ? level : 0;
                mAdminMark.MarkContent = tbContent.Text  ;

                // The radio choice sets TypeId to 0, 1 or 2 and moves the list to that type's
                // filter so the saved note stays in view. The "all" filter is "1=1", which matches
                // every type.
                if (rbtnAll.Checked)
                {
                    lbCurrAction.Text = "全部信息";
                    mAdminMark.TypeId = 0;
                    strSellWhere = "1=1 Order by ImportantLevel desc,Id desc";
                }
                if (rbtnImportant.Checked)
                {
                    lbCurrAction.Text = "重要信息";
                    mAdminMark.TypeId = 1;
                    strSellWhere = "TypeId=1 Order by ImportantLevel desc,Id desc";
                }
                if (rbtnCommon.Checked)
                {
                    lbCurrAction.Text = "普通信息";
                    mAdminMark.TypeId = 2;
                    strSellWhere = "TypeId=2 Order by ImportantLevel desc,Id desc";
                }
                if (Action == "Add")
                {
                    // Only new records get a date; an update keeps the one loaded by GetModel.
                    mAdminMark.AddDate = DateTime.Now;
                    bAdminMark.Add(mAdminMark);

                }
                else
                {
                    bAdminMark.Update(mAdminMark);
                
            }

            // The list reloads under the possibly changed filter, and AddClose then clears the
            // editor.
            panModify.Visible = false;
            SellInitData();
            AddClose();
        }
        #endregion

        #region 显示当前指定的备忘信息

        /// <summary>
        /// Each filter button also closes the editor, discarding any unsaved edits.
        /// </summary>
        private void jPbAll_Click(object sender, EventArgs e)
        {
            lbCurrAction.Text = "全部信息";
            strSellWhere = "1=1 Order by ImportantLevel desc,Id desc";
            SellInitData();
            AddClose();
        }

        private void jPbImportant_Click(object sender, EventArgs e)
        {
            lbCurrAction.Text = "重要信息";
            strSellWhere = "TypeId=1 Order by ImportantLevel desc,Id desc";
            SellInitData();
            AddClose();
        }

        private void jPbCommon_Click(object sender, EventArgs e)
        {
            lbCurrAction.Text = "普通信息";
            strSellWhere = "TypeId=2 Order by ImportantLevel desc,Id desc";
            SellInitData();
            AddClose();
        }
        #endregion  

        #region 关闭窗体
        private void AddClose()
        {
            panModify.Visible = false;
            tbContent.Text = "";
            // An empty level box is later saved as 0.
            tbOrderLevel.Text = "";
        }
        #endregion  

        #region 删除消息
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            if (lvSell.SelectedItems.Count > 0)
            {
                // Acts on the first selected row only, with no confirmation, and then reloads
                // under the current filter.
                bAdminMark.Delete(Convert.ToInt32(lvSell.SelectedItems[0].SubItems[0].Text));
                
                SellInitData();
            }

        }
        #endregion  

        private void tbOrderLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            int Key = e.KeyChar;
            // Codes 48 to 57 are the characters '0' to '9' and 8 is backspace; any other key is
            // marked handled so it never reaches the box.
            if (Key < 48 || Key > 57)
            {
                if (Key != 8)
                    e.Handled = true;
            }
        }


    }
}
