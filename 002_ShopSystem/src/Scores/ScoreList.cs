/*
 * Lets an operator redeem a member's points for a points product. Two search boxes filter the
 * member and product lists, and a third list shows the chosen member's recent point records. A
 * choice is confirmed by a double click, by Enter in the box when one row is left, or by Enter in
 * the list: this copies the row's id into the box's Tag and its name into the box's Text, then
 * shows a tick picture. The tick's Visible flag is the only record that a choice was confirmed.
 * The redeem button checks both ticks, the operation password from config entry 2 and the member's
 * balance before recording the redemption and reloading the lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velrorix.BLL;
using Velrorix.Model;
using Velrorix.Common;

namespace ShopSystem.Scores
{
    /// <summary>
    /// 积分兑换
    /// </summary>
    public class ScoreList : Form
    {
        private B_User bUser = new B_User();
        private M_User mUser = new M_User();
        private B_ScoreProduct bScoreProduct = new B_ScoreProduct();
        private M_ScoreProduct mScoreProduct = new M_ScoreProduct();
        private B_UserScores bUserScores = new B_UserScores();
        private M_UserScores mUserScores = new M_UserScores();
        //用于产品查询筛选的SQL语句
        private string strUserWhere = "";
        /// <summary>
        /// Initial product filter leaves out rows with RootId 0 and puts the newest ids first; a
        /// search replaces it with a filter that keeps the RootId rule but has no ordering.
        /// </summary>
        private string strProductWhere = "RootId<>0 Order by Id desc";
        private ListView lvUser;
        private ListView lvProduct;
        private TextBox tbUserSearch;
        private TextBox tbProductSearch;
        private Label label1;
        private Label label2;
        private Label lbShowMsg;
        private Panel panTop;
        private Panel panel1;
        private StatusStrip BottomMsg;
        private ToolStripStatusLabel BottomlbMsg;
        private PictureBox pbGouProduct;
        private PictureBox pbGouUser;
        //自定义按钮
        private JPbShow jPbSellMark;
        /// <summary>
        /// Prompt text shown in the password box while it is empty; the box text is compared with
        /// it to tell the prompt apart from a typed password.
        /// </summary>
        private string CurrMarkPwdWord = "";//会员操作密码
        private B_ConfigHelp bConfigHelp = new B_ConfigHelp();
        private M_ConfigHelp mConfigHelp = new M_ConfigHelp();
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbMoneyPassWord;
        private Panel panel2;
        private Label lbUserTitle;
        private Label lbMore;
        private Panel panel3;
        private ListView lvMoney;
        private Label label3;

        /// <summary>
        /// Disposed in Dispose; InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 积分兑换界面初始化
        /// </summary>
        public ScoreList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当页面被加载时运动
        /// 主录入页面界面初始化
        /// </summary>
        private void SellMark_Load(object sender, EventArgs e)
        {
            // Runs first so the 20-pixel row height applies to the rows the init methods add
            // below.
            LsvHeight();
            #region 用户初始化索引
            lvUser.Items.Clear();//清除用户列表中的数据
            lvUser.Columns.Clear();
            // Id column has width 0, so it is hidden, but the selection handlers still read it
            // back as SubItems[0].
            lvUser.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvUser.Columns.Add("姓名", 80, HorizontalAlignment.Center);
            lvUser.Columns.Add("手机", 90, HorizontalAlignment.Center);
            lvUser.Columns.Add("拼音简码", 70, HorizontalAlignment.Center);
            lvUser.Columns.Add("当前积分", 80, HorizontalAlignment.Center);

            lvUser.View = View.Details;
            lvUser.GridLines = true;
            lvUser.FullRowSelect = true;
            #endregion
            #region
            lvProduct.Items.Clear();
            lvProduct.Columns.Clear();
            lvProduct.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvProduct.Columns.Add("积分商品名称", 190, HorizontalAlignment.Center);
            lvProduct.Columns.Add("商品简码", 70, HorizontalAlignment.Center);
            lvProduct.Columns.Add("所需积分", 70, HorizontalAlignment.Center);

            lvProduct.View = View.Details;
            lvProduct.GridLines = true;
            lvProduct.FullRowSelect = true;

            // Both lists are filled only after their columns exist; at this point the user filter
            // is still the empty string.
            UserInitData();
            ProductInitData();
            #endregion
            #region 活动索引
            lvMoney.Items.Clear();
            lvMoney.Columns.Clear();
            lvMoney.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvMoney.Columns.Add("日期", 126, HorizontalAlignment.Center);
            lvMoney.Columns.Add("装填", 40, HorizontalAlignment.Center);
            lvMoney.Columns.Add("金额", 80, HorizontalAlignment.Center);

            lvMoney.View = View.Details;
            lvMoney.GridLines = true;
            lvMoney.FullRowSelect = false;//用户首次加载索引不高亮显示
            #endregion
            tbUserSearch.Focus();
            // Fills the password box with its prompt last, after focus is already in the member
            // search box.
            GetCurrMarkPwdWord();
        }

        /// <summary>
        /// 获取会员卡充值密码
        /// </summary>
        private void GetCurrMarkPwdWord()
        {
            // Reads config entry 2 and decrypts its value; the prompt asks for a change when it
            // decrypts to 123, otherwise it asks for the password.
            mConfigHelp = bConfigHelp.GetModel(2);
            if (Utils.Decrypt(mConfigHelp.HelpValue.Trim()) == "123")
                CurrMarkPwdWord = "初始密码为 123  请修改";
            else
                CurrMarkPwdWord = "请输入财务操作所需密码";
            // The prompt is shown as plain text; the '*' mask is switched on only when the box is
            // cleared for typing.
            tbMoneyPassWord.Text = CurrMarkPwdWord;
        }

        /// <summary>
        /// 列表行高
        /// </summary>
        private void LsvHeight()
        {
            // One 1 x 20 image list is shared by all three lists; a ListView sizes its rows to the
            // small image height, so rows become 20 pixels tall with no visible image.
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(1, 20);//调整高
            lvUser.SmallImageList = imageList;
            lvProduct.SmallImageList = imageList;
            lvMoney.SmallImageList = imageList;
        }

        #region 会员列表
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void UserInitData()
        {
            lvUser.Items.Clear();
            // Fetches every match but shows at most 20: the break after index 19 ends the loop, so
            // 35 matches give rows 0 to 19.
            List<M_User> User = bUser.GetModelList(strUserWhere);
            for (int i = 0; i < User.Count; i++)
            {
                ListViewItem item = new ListViewItem(GetUserItem(User[i]), 0);
                lvUser.Items.Add(item);
                if (i >= 19) break;
            }
        }
        /// <summary>
        /// 会员内容  设置
        /// </summary>
        /// <param name="mUser"></param>
        /// <returns></returns>
        public string[] GetUserItem(M_User mUser)
        {
            // Order must match the columns added in SellMark_Load; index 0 is the hidden id.
            string[] item = new string[5];
            item[0] = mUser.UserId.ToString();
            item[1] = mUser.UserName;
            item[2] = mUser.Tel;
            item[3] = mUser.PYCode;
            item[4] = mUser.ScoreCurr.ToString();

            return item;
        }
        #endregion

        #region 商品列表
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void ProductInitData()
        {
            lvProduct.Items.Clear();
            // Same 20-row cap as UserInitData.
            List<M_ScoreProduct> Product = bScoreProduct.GetModelList(strProductWhere);
            for (int i = 0; i < Product.Count; i++)
            {
                ListViewItem item = new ListViewItem(GetProductItem(Product[i]), 0);
                lvProduct.Items.Add(item);
                if (i >= 19) break;
            }
        }
        /// <summary>
        /// 商品内容  设置
        /// </summary>
        /// <param name="mScoreProduct"></param>
        /// <returns></returns>
        public string[] GetProductItem(M_ScoreProduct mScoreProduct)
        {
            string[] item = new string[4];
            item[0] = mScoreProduct.Id.ToString();
            item[1] = mScoreProduct.ProductName;
            item[2] = mScoreProduct.ProductJM;
            // Shows the price that the redeem handler later reads again from bScoreProduct instead
            // of taking it from this row.
            item[3] = mScoreProduct.ProductPrice.ToString();

            return item;
        }
        #endregion

        #region 会员活动记录
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void MoneyInitData(int UserId)
        {
            // The title shows whatever the search box holds, so callers that set the box to the
            // member name first show that name, while a single click shows the current search
            // text.
            lbUserTitle.Text = " - " + tbUserSearch.Text;
            lvMoney.Items.Clear();
            // UserId is an int, so the filter stays numeric; newest records come first and are
            // capped at 20 rows below.
            List<M_UserScores> UserScores = bUserScores.GetModelList("UserId=" + UserId + " Order by Id desc");
            for (int i = 0; i < UserScores.Count; i++)
            {
                ListViewItem item = new ListViewItem(GetMoneyItem(UserScores[i]), 0);
                lvMoney.Items.Add(item);
                if (i >= 19) break;
            }
            if (UserScores.Count == 0)
            {
                // With no records, a single "registered, 0 points" row, dated when this member
                // joined, is shown in place of an empty list.
                ListViewItem item = new ListViewItem(new string[] { "", bUser.GetModel(UserId).AddDate.ToString(),"注册","0积分" }, 0);
                lvMoney.Items.Add(item);
            }
        }
        /// <summary>
        /// 会员活动  设置
        /// </summary>
        /// <param name="mMoney"></param>
        /// <returns></returns>
        public string[] GetMoneyItem(M_UserScores mMoney)
        {
            string[] item = new string[4];
            item[0] = mMoney.Id.ToString();
            item[1] = mMoney.AddDate.ToString();
            // IsAdd is turned into text and compared with 1: 1 shows as gained, any other value as
            // redeemed. The amount gets a points suffix, so 50 becomes 50积分.
            item[2] = mMoney.IsAdd.ToString()=="1"?"获得":"兑换";
            item[3] = mMoney.MoneyChang.ToString() + "积分";
            return item;
        }
        #endregion

        #region 筛选数据事件
        /// <summary>
        /// 用户筛选 列表
        /// </summary>
        private void tbUserSearch_TextChanged(object sender, EventArgs e)
        {
            // Trims the key and doubles single quotes so a typed quote stays inside the like
            // pattern, e.g. O'Li becomes O''Li.
            string key = tbUserSearch.Text.Trim().Replace("'", "''");
            // Matches the key anywhere in name, phone, card code or pinyin code; with an empty box
            // every pattern is %%.
            strUserWhere = "UserName like '%" + key + "%' or Tel like '%"
                              + key + "%'  or CardCode like '%"
                              + key + "%'  or PYCode like '%"
                              + key + "%'";
            UserInitData();
            // Any edit drops the tick; confirming a member sets it again after setting the text.
            pbGouUser.Visible = false;
            // When exactly one member is left, focus moves to the list and that row is selected.
            // This also happens when a confirm handler sets the box text.
            if (lvUser.Items.Count == 1)
            {
                lvUser.Focus();
                lvUser.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// 商品查询筛选 列表
        /// </summary>
        private void tbProductSearch_TextChanged(object sender, EventArgs e)
        {
            string key = tbProductSearch.Text.Trim().Replace("'", "''");
            // Keeps the RootId rule from the initial filter and brackets the OR terms so the rule
            // applies to each of them.
            strProductWhere = "RootId<>0 and(ProductName like '%" + key + "%' or  ProductJM like '%"
                              + key + "%'  or  ProductCode like '%"
                              + key + "%')";
            ProductInitData();
            // Any edit drops the product tick, just as it does for the member tick.
            pbGouProduct.Visible = false;
            if (lvProduct.Items.Count == 1)
            {
                lvProduct.Focus();
                lvProduct.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// 用户筛选 双击列表
        /// </summary>
        private void lvUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Tag is set before Text because setting Text refilters lvUser, which clears the rows
            // and their selection.
            tbUserSearch.Tag = lvUser.SelectedItems[0].SubItems[0].Text;
            tbUserSearch.Text = lvUser.SelectedItems[0].SubItems[1].Text;
            // Tick is shown after Text, since the TextChanged handler hides it.
            pbGouUser.Visible = true;
            MoneyInitData(Convert.ToInt32(tbUserSearch.Tag));
        }

        private void lvUser_MouseClick(object sender, MouseEventArgs e)
        {
            // A single click only previews that member's history; it sets no Tag and shows no
            // tick.
            MoneyInitData(Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text));
        }

        /// <summary>
        /// 商品查询筛选 双击列表 获取同时把商品编号和名称显示到前台 。
        /// </summary>
        private void lvProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same Tag-before-Text order as the member double click; no history is loaded for
            // products.
            tbProductSearch.Tag = lvProduct.SelectedItems[0].SubItems[0].Text;
            tbProductSearch.Text = lvProduct.SelectedItems[0].SubItems[1].Text;
            pbGouProduct.Visible = true;
        }

        #endregion
        #region 缴费按钮
        /// <summary>
        /// 缴费按钮
        /// </summary>
        private void jPbSellMark_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Key value 13 is Enter, so pressing it on the focused button runs the same click
            // handler.
            if (e.KeyValue == 13)
            {
                jPbSellMark_Click(sender, e);
            }
        }
        /// <summary>
        /// 缴费按钮
        /// </summary>
        private void jPbSellMark_Click(object sender, EventArgs e)
        {
            // Both ticks must be showing, meaning a member and a product were each confirmed after
            // their boxes were last edited.
            if (pbGouUser.Visible&&pbGouProduct.Visible)
            {
                // Disabled during the attempt; every failure branch enables it again, while the
                // success branch leaves it disabled.
                jPbSellMark.Enabled = false;
                #region 补充会员会费
                // A box still showing the prompt passes this check and is then compared like a
                // typed password.
                if (tbMoneyPassWord.Text.Trim() != "")
                {
                    // Config entry 2 is read again here rather than reusing the value from load.
                    mConfigHelp = bConfigHelp.GetModel(2);
                    if (Utils.Decrypt(mConfigHelp.HelpValue.Trim()) != tbMoneyPassWord.Text.Trim())
                    {
                        lbShowMsg.Visible = true;
                        lbShowMsg.Text = "会员财务操作的密码错误!";
                        jPbSellMark.Enabled = true;
                    }
                    else
                    {
                        // The ids are the Tag values set when the ticks were shown, since
                        // confirming refilters the lists and may leave no row, or another one,
                        // selected.
                        int uid =Convert.ToInt32(tbUserSearch.Tag) ;
                        int PId = Convert.ToInt32(tbProductSearch.Tag);
                        mScoreProduct = bScoreProduct.GetModel(PId);
                        mUser = bUser.GetModel(uid);
                        // A balance equal to the price is enough, so 100 points buys a 100-point
                        // product; both models were fetched fresh just above.
                        if (mUser.ScoreCurr >=mScoreProduct.ProductPrice)
                        {
                            kk.AddUserScores("兑换" + mScoreProduct.ProductName, mScoreProduct.ProductPrice, false,uid);
                            lbShowMsg.Visible = true;
                            lbShowMsg.Text = "会员积分兑换成功!";
                            // Reloads the member list and the history so both show the redemption.
                            UserInitData();
                            MoneyInitData(uid);
                        }
                        else
                        {
                            lbShowMsg.Visible = true;
                            lbShowMsg.Text = "当前积分不足，不能兑换!";
                            jPbSellMark.Enabled = true;
                        }
                 
                    }
                 
                }
                else
                {
                    jPbSellMark.Enabled = true;
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "请填写会员财务操作密码!";
                }
                #endregion
            }
            else
            {
                // Both checks run in turn, so when neither choice is confirmed the member message
                // is set last and is the one shown.
                if(!pbGouProduct.Visible)
                {
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "请选择需要兑换的礼品!";
                }
                  if(!pbGouUser.Visible)
                    {
                        lbShowMsg.Visible = true;
                        lbShowMsg.Text = "请选择兑换礼品的用户!";
                    }
                 jPbSellMark.Enabled = true;
            }
        }

        #endregion
        #region 回车转换标勾数量 额外绑定退格键盘

        //用户回车键
        private void tbUserSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter; nothing happens unless the filter left exactly one member.
            // Unlike lvUser_KeyPress, this path does not load the history.
            if (e.KeyChar == 13)
            {
                #region 添加商品到标勾列表
                if (lvUser.Items.Count == 1)
                {
                    // Reads the row before setting Text, because the refilter triggered by Text
                    // rebuilds the list.
                    tbUserSearch.Tag = lvUser.Items[0].SubItems[0].Text;
                    tbUserSearch.Text = lvUser.Items[0].SubItems[1].Text;
                    pbGouUser.Visible = true;
                    // Moves focus to the product box, overriding the TextChanged handler, which
                    // may have moved it to the member list.
                    tbProductSearch.Focus();
                }
                #endregion
            }
        }

        //查询与键盘的结合
        private void tbUserSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves into the list and selects the first row.
            if (e.KeyCode == Keys.Down && lvUser.Items.Count > 0)
            {
                lvUser.Focus();
                lvUser.Items[0].Selected = true;
            }
            // Backspace clears the whole box, not one character, along with the history, tick,
            // message and title; clearing Text also refilters the member list.
            if (e.KeyCode == Keys.Back)
            {
                lvMoney.Items.Clear();
                tbUserSearch.Text = "";
                pbGouUser.Visible = false;
                lbShowMsg.Visible = false;
                lbUserTitle.Text = "";
            }
        }


        //用户回车键  键盘点击列表 用户回车。 与tbUserSearch_KeyPress  保持一致
        private void lvUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Acts only on a selected row, and unlike the search box path it also loads that
            // member's history.
            if (e.KeyChar == 13 && lvUser.SelectedItems.Count > 0)
            {
                tbUserSearch.Tag = lvUser.SelectedItems[0].SubItems[0].Text;
                tbUserSearch.Text = lvUser.SelectedItems[0].SubItems[1].Text;
                pbGouUser.Visible = true;
                tbProductSearch.Focus();
                MoneyInitData(Convert.ToInt32(tbUserSearch.Tag));
            }
        }


        //商品回车转换标勾数量
        private void tbProductSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with one product left confirms it and moves focus to the redeem button, where
            // Enter runs the click through PreviewKeyDown.
            if (e.KeyChar == 13)
            {
                #region 添加商品到标勾列表
                if (lvProduct.Items.Count == 1)
                {
                    tbProductSearch.Tag = lvProduct.Items[0].SubItems[0].Text;
                    tbProductSearch.Text = lvProduct.Items[0].SubItems[1].Text;
                    pbGouProduct.Visible = true;
                    jPbSellMark.Focus();
                }
                #endregion
            }
        }

        //查询与键盘的结合
        private void tbProductSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lvProduct.Items.Count > 0)
            {
                lvProduct.Focus();
                lvProduct.Items[0].Selected = true;
            }
            if (e.KeyCode == Keys.Back)
            {
                // Clears the box, which refilters the product list, and drops the tick and
                // message; the member's history is left as it is.
                tbProductSearch.Text = "";
                pbGouProduct.Visible = false;
                lbShowMsg.Visible = false;
            }
        }

        //商品回车键  键盘点击列表 商品回车。 与tbProductSearch_KeyPress  保持一致
        private void lvProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Mirrors the product search box's Enter path, but uses the selected row instead of
            // requiring a single remaining row.
            if (e.KeyChar == 13 && lvProduct.SelectedItems.Count > 0)
            {
                tbProductSearch.Tag = lvProduct.SelectedItems[0].SubItems[0].Text;
                tbProductSearch.Text = lvProduct.SelectedItems[0].SubItems[1].Text;
                pbGouProduct.Visible = true;
                jPbSellMark.Focus();
            }
        }
        #region 系统帮助
        private void lbShowError_Click(object sender, EventArgs e)
        {
            // The local named MessageBox is a SetList form built with "Reg", not the system
            // message box; Show opens it without blocking this form.
            ConfigForm.SetList MessageBox = new ShopSystem.ConfigForm.SetList("Reg");
            MessageBox.Show();
        }
        #endregion
        #endregion
        #region 按ESC清空查询框，方便用户操作
        private void lvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc sends the user back to the search box; clearing its text refilters the list and
            // hides the tick.
            if (e.KeyCode == Keys.Escape)
            {
                tbUserSearch.Text = "";
                tbUserSearch.Focus();
            }
        }

        /// <summary>
        /// Same Esc behaviour for the product list and its search box.
        /// </summary>
        private void lvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                tbProductSearch.Text = "";
                tbProductSearch.Focus();
            }
        }
        #endregion

        #region//默认会员操作密码
        //会员卡操作密码
        private void tbMoneyPassWord_Leave(object sender, EventArgs e)
        {
            // When left empty, the prompt comes back and PasswordChar '\0' turns masking off so
            // the prompt is readable.
            if (tbMoneyPassWord.Text.Trim() == "")
            {
                tbMoneyPassWord.Text = CurrMarkPwdWord;
                tbMoneyPassWord.PasswordChar = '\0';
            }
        }
        private void tbMoneyPassWord_MouseDown(object sender, EventArgs e)
        {
            // Runs on a click and when the box is entered from the keyboard. Clears only when the
            // box holds exactly the prompt, so a password already typed is kept on a later click.
            if (tbMoneyPassWord.Text == CurrMarkPwdWord)
            {
                tbMoneyPassWord.Text = "";
                tbMoneyPassWord.PasswordChar = '*';
            }
        }
        #endregion
        private void lbMore_Click(object sender, EventArgs e)
        {
            // Opens the full history only for a confirmed member, using the Tag id rather than the
            // list selection.
            if (pbGouUser.Visible)
            {
                UserScores frm = new UserScores(Convert.ToInt32(tbUserSearch.Tag));
                frm.Show();
            }
        }




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and binds the list, search box, password box and button handlers;
        /// Load is bound to SellMark_Load, so the columns and data appear only when the form is
        /// first shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScoreList));
            this.lvUser = new System.Windows.Forms.ListView();
            this.lvProduct = new System.Windows.Forms.ListView();
            this.tbUserSearch = new System.Windows.Forms.TextBox();
            this.tbProductSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbShowMsg = new System.Windows.Forms.Label();
            this.panTop = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMore = new System.Windows.Forms.Label();
            this.lbUserTitle = new System.Windows.Forms.Label();
            this.pbGouProduct = new System.Windows.Forms.PictureBox();
            this.pbGouUser = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.tbMoneyPassWord = new System.Windows.Forms.TextBox();
            this.jPbSellMark = new JPbShow();
            this.BottomMsg = new System.Windows.Forms.StatusStrip();
            this.BottomlbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvMoney = new System.Windows.Forms.ListView();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouUser)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSellMark)).BeginInit();
            this.BottomMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvUser
            // 
            this.lvUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvUser.Location = new System.Drawing.Point(0, 37);
            this.lvUser.Name = "lvUser";
            this.lvUser.Size = new System.Drawing.Size(325, 433);
            this.lvUser.TabIndex = 1;
            this.lvUser.UseCompatibleStateImageBehavior = false;
            this.lvUser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvUser_MouseDoubleClick);
            this.lvUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvUser_MouseClick);
            this.lvUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvUser_KeyPress);
            this.lvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvUser_KeyDown);
            // 
            // lvProduct
            // 
            this.lvProduct.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvProduct.Location = new System.Drawing.Point(335, 37);
            this.lvProduct.Name = "lvProduct";
            this.lvProduct.Size = new System.Drawing.Size(336, 433);
            this.lvProduct.TabIndex = 2;
            this.lvProduct.UseCompatibleStateImageBehavior = false;
            this.lvProduct.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvProduct_MouseDoubleClick);
            this.lvProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvProduct_KeyPress);
            this.lvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvProduct_KeyDown);
            // 
            // tbUserSearch
            // 
            this.tbUserSearch.Location = new System.Drawing.Point(100, 9);
            this.tbUserSearch.Name = "tbUserSearch";
            this.tbUserSearch.Size = new System.Drawing.Size(119, 21);
            this.tbUserSearch.TabIndex = 3;
            this.tbUserSearch.TextChanged += new System.EventHandler(this.tbUserSearch_TextChanged);
            this.tbUserSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUserSearch_KeyDown);
            this.tbUserSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUserSearch_KeyPress);
            // 
            // tbProductSearch
            // 
            this.tbProductSearch.Location = new System.Drawing.Point(438, 8);
            this.tbProductSearch.Name = "tbProductSearch";
            this.tbProductSearch.Size = new System.Drawing.Size(119, 21);
            this.tbProductSearch.TabIndex = 4;
            this.tbProductSearch.TextChanged += new System.EventHandler(this.tbProductSearch_TextChanged);
            this.tbProductSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProductSearch_KeyDown);
            this.tbProductSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbProductSearch_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label1.Location = new System.Drawing.Point(11, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "筛选 用户信息";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label2.Location = new System.Drawing.Point(349, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "筛选 积分物品";
            // 
            // lbShowMsg
            // 
            this.lbShowMsg.AutoSize = true;
            this.lbShowMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.lbShowMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowMsg.ForeColor = System.Drawing.Color.Red;
            this.lbShowMsg.Location = new System.Drawing.Point(534, 15);
            this.lbShowMsg.Name = "lbShowMsg";
            this.lbShowMsg.Size = new System.Drawing.Size(57, 12);
            this.lbShowMsg.TabIndex = 12;
            this.lbShowMsg.Text = "记录信息";
            this.lbShowMsg.Visible = false;
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.label3);
            this.panTop.Controls.Add(this.lbMore);
            this.panTop.Controls.Add(this.lbUserTitle);
            this.panTop.Controls.Add(this.pbGouProduct);
            this.panTop.Controls.Add(this.pbGouUser);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Controls.Add(this.tbUserSearch);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.tbProductSearch);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(956, 37);
            this.panTop.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label3.Location = new System.Drawing.Point(691, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "近期兑换记录";
            // 
            // lbMore
            // 
            this.lbMore.AutoSize = true;
            this.lbMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.lbMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMore.Location = new System.Drawing.Point(888, 12);
            this.lbMore.Name = "lbMore";
            this.lbMore.Size = new System.Drawing.Size(53, 12);
            this.lbMore.TabIndex = 10;
            this.lbMore.Text = "更多信息";
            this.lbMore.Click += new System.EventHandler(this.lbMore_Click);
            // 
            // lbUserTitle
            // 
            this.lbUserTitle.AutoSize = true;
            this.lbUserTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.lbUserTitle.Location = new System.Drawing.Point(770, 12);
            this.lbUserTitle.Name = "lbUserTitle";
            this.lbUserTitle.Size = new System.Drawing.Size(0, 12);
            this.lbUserTitle.TabIndex = 9;
            // 
            // pbGouProduct
            // 
            this.pbGouProduct.Image = ((System.Drawing.Image)(resources.GetObject("pbGouProduct.Image")));
            this.pbGouProduct.Location = new System.Drawing.Point(563, 9);
            this.pbGouProduct.Name = "pbGouProduct";
            this.pbGouProduct.Size = new System.Drawing.Size(26, 18);
            this.pbGouProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGouProduct.TabIndex = 8;
            this.pbGouProduct.TabStop = false;
            this.pbGouProduct.Visible = false;
            // 
            // pbGouUser
            // 
            this.pbGouUser.Image = ((System.Drawing.Image)(resources.GetObject("pbGouUser.Image")));
            this.pbGouUser.Location = new System.Drawing.Point(225, 11);
            this.pbGouUser.Name = "pbGouUser";
            this.pbGouUser.Size = new System.Drawing.Size(26, 18);
            this.pbGouUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGouUser.TabIndex = 7;
            this.pbGouUser.TabStop = false;
            this.pbGouUser.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.tbMoneyPassWord);
            this.panel1.Controls.Add(this.jPbSellMark);
            this.panel1.Controls.Add(this.lbShowMsg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 470);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(956, 84);
            this.panel1.TabIndex = 15;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label32.Location = new System.Drawing.Point(210, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 66;
            this.label32.Text = "操作密码：";
            // 
            // tbMoneyPassWord
            // 
            this.tbMoneyPassWord.ForeColor = System.Drawing.Color.Gray;
            this.tbMoneyPassWord.Location = new System.Drawing.Point(275, 11);
            this.tbMoneyPassWord.Name = "tbMoneyPassWord";
            this.tbMoneyPassWord.Size = new System.Drawing.Size(161, 21);
            this.tbMoneyPassWord.TabIndex = 67;
            this.tbMoneyPassWord.Leave += new System.EventHandler(this.tbMoneyPassWord_Leave);
            this.tbMoneyPassWord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMoneyPassWord_MouseDown);
            this.tbMoneyPassWord.Enter += new System.EventHandler(this.tbMoneyPassWord_MouseDown);
            // 
            // jPbSellMark
            // 
            this.jPbSellMark.Image = ((System.Drawing.Image)(resources.GetObject("jPbSellMark.Image")));
            this.jPbSellMark.Location = new System.Drawing.Point(442, 10);
            this.jPbSellMark.Name = "jPbSellMark";
            this.jPbSellMark.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbSellMark.PicDown")));
            this.jPbSellMark.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbSellMark.PicEnter")));
            this.jPbSellMark.Size = new System.Drawing.Size(80, 22);
            this.jPbSellMark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbSellMark.TabIndex = 13;
            this.jPbSellMark.TabStop = false;
            this.jPbSellMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.jPbSellMark_PreviewKeyDown);
            this.jPbSellMark.Click += new System.EventHandler(this.jPbSellMark_Click);
            // 
            // BottomMsg
            // 
            this.BottomMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomMsg.BackgroundImage")));
            this.BottomMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BottomlbMsg});
            this.BottomMsg.Location = new System.Drawing.Point(0, 554);
            this.BottomMsg.Name = "BottomMsg";
            this.BottomMsg.Size = new System.Drawing.Size(956, 22);
            this.BottomMsg.TabIndex = 16;
            this.BottomMsg.Text = "statusStrip1";
            // 
            // BottomlbMsg
            // 
            this.BottomlbMsg.Name = "BottomlbMsg";
            this.BottomlbMsg.Size = new System.Drawing.Size(0, 17);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(325, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 433);
            this.panel2.TabIndex = 17;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(671, 37);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 433);
            this.panel3.TabIndex = 18;
            // 
            // lvMoney
            // 
            this.lvMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMoney.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvMoney.Location = new System.Drawing.Point(681, 37);
            this.lvMoney.MultiSelect = false;
            this.lvMoney.Name = "lvMoney";
            this.lvMoney.Size = new System.Drawing.Size(275, 433);
            this.lvMoney.TabIndex = 124;
            this.lvMoney.UseCompatibleStateImageBehavior = false;
            // 
            // ScoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 576);
            this.Controls.Add(this.lvMoney);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lvProduct);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lvUser);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BottomMsg);
            this.Name = "ScoreList";
            this.Text = "积分兑换";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(0)))), ((int)(((byte)(251)))));
            this.Load += new System.EventHandler(this.SellMark_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouUser)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSellMark)).EndInit();
            this.BottomMsg.ResumeLayout(false);
            this.BottomMsg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
