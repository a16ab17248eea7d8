/*
 * Records a member's purchase of one product. Two list views show up to 20 members and 20
 * products, refiltered on each keystroke in their search boxes. Picking a row by double-click,
 * Enter or a single match stores the row's id in the search box's Tag and shows a tick picture.
 * Those tick flags and Tag ids are the only state the submit button reads. On submit it reloads
 * both records, applies the member-level discount, checks the balance, then adds the sale record,
 * deducts the cost and adds points.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Velrorix.Model;
using Velrorix.BLL;
using System.Collections.Generic;

namespace ShopSystem.Sell
{
    public partial class SellMark : Form
    {
        private B_User bUser = new B_User();
        private M_User mUser = new M_User();
        private B_Services bServices = new B_Services();
        private M_Services mServices = new M_Services();
        /// <summary>
        /// Member filter passed to GetModelList. It is rebuilt on every user-search edit and starts
        /// empty before any typing.
        /// </summary>
        private string strUserWhere = "";
        /// <summary>
        /// Product filter. It always keeps RootId&lt;&gt;0. Only this initial value orders by
        /// newest Id first; the search clause built later has no ordering.
        /// </summary>
        private string strProductWhere = "RootId<>0 Order by Id desc";
        B_ConfigHelp bConfigHelp = new B_ConfigHelp();
        M_ConfigHelp mConfigHelp = new M_ConfigHelp();
        public SellMark()
        {
            InitializeComponent();
        }

        //读取数据
        private void SellMark_Load(object sender, EventArgs e)
        {
            // Must run before rows are added so the 20-pixel row height applies from the first
            // load.
            LsvHeight();
            #region 显示用户信息
            //执行读取操作
            lvUser.Items.Clear();
            lvUser.Columns.Clear();
            // A zero width hides the id column, but SubItems[0] still carries the id that
            // selection copies into the search box Tag.
            lvUser.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvUser.Columns.Add("姓名", 80, HorizontalAlignment.Center);
            lvUser.Columns.Add("手机", 107, HorizontalAlignment.Center);
            lvUser.Columns.Add("拼音简码", 80, HorizontalAlignment.Center);
            lvUser.Columns.Add("身份证", 140, HorizontalAlignment.Center);
            lvUser.Columns.Add("余额", 60, HorizontalAlignment.Center);
            lvUser.View = View.Details;
            lvUser.GridLines = true;
            lvUser.FullRowSelect = true;
            #endregion
            #region 显示产品信息
            lvProduct.Items.Clear();
            lvProduct.Columns.Clear();
            lvProduct.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvProduct.Columns.Add("商品名称", 190, HorizontalAlignment.Center);
            lvProduct.Columns.Add("商品简码", 70, HorizontalAlignment.Center);
            lvProduct.Columns.Add("条形码", 136, HorizontalAlignment.Center);
            lvProduct.Columns.Add("价格", 70, HorizontalAlignment.Center);
            lvProduct.View = View.Details;
            lvProduct.GridLines = true;
            lvProduct.FullRowSelect = true;
            #endregion
            // Both lists fill only after their columns exist, because GetUserItem and
            // GetProductItem return one string per column in this order.
            UserInitData();
            ProductInitData();
            tbUserSearch.Focus();
        }

        private void LsvHeight()
        {
            // Details view has no row-height property, but rows grow to fit the small image list.
            // A 1x20 image size therefore gives both lists rows at least 20 pixels tall.
            ImageList il = new ImageList();
            il.ImageSize = new Size(1, 20);
            this.lvUser.SmallImageList = il;
            this.lvProduct.SmallImageList = il;
        }

        #region 读取数据

        #region 用户
        private void UserInitData()
        {
            lvUser.Items.Clear();
            List<Velrorix.Model.M_User> UserModel = bUser.GetModelList(strUserWhere);
            for (int intUser = 0; intUser < UserModel.Count; intUser++)
            {
                // Caps the list at 20 rows: indices 0 to 19 are added, and index 20 returns. A
                // broad filter still shows only the first 20 members.
                if (intUser > 19) return;
                ListViewItem itemUser = new ListViewItem(GetUserItem(UserModel[intUser]),0);
                this.lvUser.Items.Add(itemUser);
            }
        }
        public string[] GetUserItem(M_User mUser)
        {
            // The element order must match the columns added in SellMark_Load, since ListViewItem
            // maps array index to column.
            string[] strArray = new string[6];
            strArray[0] = mUser.UserId.ToString();
            strArray[1] = mUser.UserName;
            strArray[2] = mUser.Tel;
            strArray[3] = mUser.PYCode;
            strArray[4] = mUser.Card;
            strArray[5] = mUser.MoneyCurr.ToString();
            return strArray;
        }
        #endregion

        #region 商品
        private void ProductInitData()
        {
            lvProduct.Items.Clear();
            List<Velrorix.Model.M_Services> ProductModel = bServices.GetModelList(strProductWhere);
            for (int intProduct = 0; intProduct < ProductModel.Count; intProduct++)
            {
                // The same 20-row cap as the member list.
                if (intProduct > 19) return;
                ListViewItem itemUser = new ListViewItem(GetProductItem(ProductModel[intProduct]),0);
                this.lvProduct.Items.Add(itemUser);
            }
        }
        public string[] GetProductItem(M_Services mServices)
        {
            string[] strArray = new string[5];
            strArray[0] = mServices.Id.ToString();
            strArray[1] = mServices.ProductName;
            strArray[2] = mServices.ProductJM;
            strArray[3] = mServices.ProductCode;
            strArray[4] = mServices.ProductPrice.ToString();
            return strArray;
        }
        #endregion

        #endregion

        //通过姓名查询
        private void tbUserSearch_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the key inside the quoted like patterns. For example,
            // O'Neil becomes O''Neil. An empty key gives '%%' in every clause, so every member
            // matches.
            string strKey = tbUserSearch.Text.Trim().Replace("'", "''");
            strUserWhere = "UserName like '%" + strKey + "%' or Tel like '%" +
                    strKey + "%'  or CardCode like '%" + strKey +
                    "%'  or PYCode like '%" + strKey + "%'";
            UserInitData();
            // Any edit drops the tick; picking a member sets it again after setting the text.
            pbGouUser.Visible = false;
            // With exactly one match, focus moves to the list and the row is preselected, so
            // pressing Enter there picks it.
            if (lvUser.Items.Count == 1)
            {
                lvUser.Focus();
                lvUser.Items[0].Selected = true;
            }
        }

        //通过姓名查询
        private void tbProductSearch_TextChanged(object sender, EventArgs e)
        {
            // The key is matched against name, short code and barcode only. The OR group is
            // wrapped in parentheses so RootId<>0 applies to all three.
            string strKey = tbProductSearch.Text.Trim().Replace("'", "''");
            strProductWhere = "RootId<>0 and(ProductName like '%" + strKey + "%' or" +
                                    "  ProductJM like '%" + strKey +
                                    "%'  or  ProductCode like '%" + strKey + "%')";
            ProductInitData();
            // Dropped for the same reason as the member tick; selection handlers set the text
            // first, then show the tick again.
            pbGouProduct.Visible = false;
            if (lvProduct.Items.Count == 1)
            {
                lvProduct.Focus();
                lvProduct.Items[0].Selected = true;
            }
        }

        #region 双击下面栏，相应的数据输入至选择框
        private void lvUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hidden id column goes into Tag for jPbSellMark_Click. Setting Text triggers the
            // filter handler, which hides the tick, so the tick must be shown afterwards.
            tbUserSearch.Tag = lvUser.SelectedItems[0].SubItems[0].Text;
            tbUserSearch.Text = lvUser.SelectedItems[0].SubItems[1].Text;
            pbGouUser.Visible = true;
        }

        private void lvProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tbProductSearch.Tag = lvProduct.SelectedItems[0].SubItems[0].Text;
            tbProductSearch.Text = lvProduct.SelectedItems[0].SubItems[1].Text;
            pbGouProduct.Visible = true;
        }
        #endregion

        #region 提交
        private void jPbSellMark_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Lets Enter submit once keyboard selection has moved focus to this button.
            if (e.KeyValue == 13)
            {
                jPbSellMark_Click(sender, e);
            }
        }

        private void jPbSellMark_Click(object sender, EventArgs e)
        {
            // Disabled for the whole submit. Only the two failure branches enable it again, so
            // after a recorded sale it stays disabled.
            jPbSellMark.Enabled = false;
            // The tick pictures double as the "selected" flags; the Tag ids are used only when
            // both are visible.
            if (pbGouUser.Visible && pbGouProduct.Visible)
            {
                B_SellMark blMark = new B_SellMark();
                M_SellMark Mark = new M_SellMark();

                //得到用户
                mUser=bUser.GetModel(Convert.ToInt32(tbUserSearch.Tag));
                mServices = bServices.GetModel(Convert.ToInt32(tbProductSearch.Tag));
                // Price after the member-level discount (see GetPrice). This value is used for the
                // balance check, the stored price, the deduction and the points.
                int intCost = GetPrice(mUser.UserLevel, mServices.ProductPrice);  //折扣后的价格，消费金额
                // The balance may reach exactly zero. For example, a balance of 225 pays a cost of
                // 225.
                if (mUser.MoneyCurr >= intCost)  //判断余额是否充足
                {
                    Mark.AddDate = DateTime.Now;
                    Mark.ProductBrief = mServices.ProductBrief;
                    Mark.ProductClassId = mServices.RootId;
                    Mark.ProductId = mServices.Id;
                    Mark.ProductName = mServices.ProductName;
                    Mark.ProductPrice = intCost;
                    Mark.SellMark = "";
                    // Age from year numbers alone, so the birthday within the year is ignored.
                    Mark.UserAge = DateTime.Now.Year - mUser.UserYear;
                    Mark.UserId = mUser.UserId;
                    Mark.UserLevel = mUser.UserLevel;
                    Mark.UserName = mUser.UserName;
                    Mark.UserSex = mUser.Sex;
                    Mark.UserTel = mUser.Tel;
                    // The sale row is written before the balance and points changes that follow.
                    blMark.Add(Mark);
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "数据添加成功!";

                    //余额扣钱
                    Velrorix.Common.kk.AddUserMoney("消费 " + mServices.ProductName, intCost, false, Convert.ToInt32(tbUserSearch.Tag));
                    //增加积分
                    Velrorix.Common.kk.AddUserScores("消费" + mServices.ProductName + "获得积分", intCost, true, Convert.ToInt32(tbUserSearch.Tag));
                }
                else
                {
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "会员余额不足，不能消费，请充值!";
                    jPbSellMark.Enabled = true;
                }
            }
            else
            {
                // Both checks run. When neither is chosen, the member message is written last and
                // is the one shown.
                if (pbGouProduct.Visible == false)
                {
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "请选择消费的项目!";
                }
                if (pbGouUser.Visible == false)
                {
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "请选择消费的用户!";
                }
                jPbSellMark.Enabled = true;
            }
        }

        /// <summary>
        /// 根据会员级别及消费金额进行折扣返回当前价格
        /// </summary>
        /// <param name="userLevel"></param>
        /// <param name="currMoney"></param>
        /// <returns></returns>
        private int GetPrice(int userLevel, int currMoney)
        {
            // Levels 0 to 3 select config entries 21 to 24. Any other level leaves 0 and reads
            // config entry 0.
            int intLevel=0;
            switch (userLevel)
            {
                case 0:intLevel=21;break;
                case 1:intLevel=22;break;
                case 2:intLevel=23;break;
                case 3:intLevel=24;break;
            }
            // HelpValue is a percentage of the price. For example, 90 with price 250 gives
            // 22500/100 = 225. Math.Round on a decimal rounds halves to even, so 90 × 25 / 100 =
            // 22.5 becomes 22. A non-numeric HelpValue makes Convert.ToDecimal throw.
            return Convert.ToInt32(Math.Round((Convert.ToDecimal(bConfigHelp.GetModel(intLevel).HelpValue) * currMoney) / 100, 0));
        }
        #endregion

        //通过姓名查询按钮操作
        private void tbUserSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter picks the member only when the filter left exactly one row; otherwise the key
            // does nothing.
            if (e.KeyChar == '\r')
            {
                if (lvUser.Items.Count == 1)
                {
                    tbUserSearch.Tag = lvUser.Items[0].SubItems[0].Text;
                    tbUserSearch.Text = lvUser.Items[0].SubItems[1].Text;
                    pbGouUser.Visible = true;
                    tbProductSearch.Focus();
                }
            }
        }

        private void tbUserSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow hands keyboard navigation to the list, starting at its first row.
            if (e.KeyCode == Keys.Down && lvUser.Items.Count > 0)
            {
                lvUser.Focus();
                lvUser.Items[0].Selected = true;
            }
            // Backspace clears the whole search box, not just one character. The resulting text
            // change reloads the unfiltered list.
            if (e.KeyCode == Keys.Back)
            {
                tbUserSearch.Text = "";
                pbGouUser.Visible = false;
                lbShowMsg.Visible = false;
            }
        }

        private void lvUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keyboard version of the double-click pick; focus then moves on to the product
            // search.
            if (e.KeyChar == '\r' && lvUser.SelectedItems.Count > 0)
            {
                tbUserSearch.Tag = lvUser.SelectedItems[0].SubItems[0].Text;
                tbUserSearch.Text = lvUser.SelectedItems[0].SubItems[1].Text;
                pbGouUser.Visible = true;
                tbProductSearch.Focus();
            }
        }


        //通过姓名查询项目
        private void tbProductSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With a single product match, Enter picks it and moves focus to the submit button,
            // where Enter submits.
            if (e.KeyChar == '\r')
            {
                if (lvProduct.Items.Count == 1)
                {
                    tbProductSearch.Tag = lvProduct.Items[0].SubItems[0].Text;
                    tbProductSearch.Text = lvProduct.Items[0].SubItems[1].Text;
                    pbGouProduct.Visible = true;
                    jPbSellMark.Focus();
                }
            }
        }

        private void tbProductSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lvProduct.Items.Count > 0)
            {
                lvProduct.Focus();
                lvProduct.Items[0].Selected = true;
            }
            // Clears the product selection and any message, mirroring the member search box.
            if (e.KeyCode == Keys.Back)
            {
                tbProductSearch.Text = "";
                pbGouProduct.Visible = false;
                lbShowMsg.Visible = false;
            }
        }


        /// <summary>
        /// Enter on a selected product picks it and moves focus to the submit button.
        /// </summary>
        private void lvProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && lvProduct.SelectedItems.Count > 0)
            {
                tbProductSearch.Tag = lvProduct.SelectedItems[0].SubItems[0].Text;
                tbProductSearch.Text = lvProduct.SelectedItems[0].SubItems[1].Text;
                pbGouProduct.Visible = true;
                jPbSellMark.Focus();
            }
        }

        private void lbShowError_Click(object sender, EventArgs e)
        {
            // Opens a ConfigForm.SetList window built with "Reg", shown modeless beside this form.
            ConfigForm.SetList regSet = new ConfigForm.SetList("Reg");
            regSet.Show();
        }

        private void lvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape returns to the search box. Clearing the text reloads the list through the
            // text-change handler and hides the member tick.
            if (e.KeyCode == Keys.Escape)
            {
                tbUserSearch.Text = "";
                tbUserSearch.Focus();
            }
        }

        private void lvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Escape behaviour for the product list, which resets its filter to every product
            // with RootId<>0.
            if (e.KeyCode == Keys.Escape)
            {
                tbProductSearch.Text = "";
                tbProductSearch.Focus();
            }
        }
    }
}
