/*
 * Drives a member management screen: a filtered member list on the left, an edit panel that adds
 * or modifies one member, and a top-up panel with a short money history for the selected member.
 * Selecting a row sets CurrUserId and mUser, loads them into the edit panel and switches the
 * shared Action field from "Add" to "Modify"; ClearFormValue switches it back. jpbSave_Click reads
 * Action to choose between inserting a new model and updating the reloaded one, then rebuilds the
 * list from strUserWhere, which the search box rewrites on every text change. The top-up path
 * checks the typed password against a decrypted configuration value before passing the amount on,
 * and that same value picks the placeholder text the password box shows while empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Velrorix.Common;

namespace ShopSystem.User
{
    public partial class UserList : Form
    {
        public UserList()
        {
            InitializeComponent();
        }



        private void UserList_Load(object sender, EventArgs e)
        {

            // Row height is set first so the rows added by UserInitData below already use it.
            LsvHeight();

            

            lvUser.Items.Clear();
            lvUser.Columns.Clear();

            // The id column has width 0, so it is hidden, but every handler reads the member id
            // back from SubItems[0], so it must stay the first column.
            lvUser.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvUser.Columns.Add("姓名", 65, HorizontalAlignment.Center);
            lvUser.Columns.Add("性别", 40, HorizontalAlignment.Center);
            lvUser.Columns.Add("当前余额", 65, HorizontalAlignment.Center);
            lvUser.Columns.Add("当前积分", 65, HorizontalAlignment.Center);
            lvUser.Columns.Add("等级", 45, HorizontalAlignment.Center);


            lvUser.View = View.Details;
            lvUser.GridLines = true;   //显示网格线
            lvUser.FullRowSelect = true;


            // Fills the list with the default filter, newest UserId first.
            UserInitData();


            lvMoney.Items.Clear();
            lvMoney.Columns.Clear();
            lvMoney.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvMoney.Columns.Add("日期", 126, HorizontalAlignment.Center);
            lvMoney.Columns.Add("装填", 40, HorizontalAlignment.Center);
            lvMoney.Columns.Add("金额", 80, HorizontalAlignment.Center);


            lvMoney.View = View.Details;
            lvMoney.GridLines = true;   //显示网格线
            lvMoney.FullRowSelect = false;
            // Runs last so CurrMarkPwdWord is set before any row click copies it into the password
            // box.
            GetCurrMarkPwdWord();
        }

        /// <summary>
        /// Picks the placeholder text for the top-up password box from configuration record 2. When
        /// the decrypted stored password still equals the default that the hint names, the hint
        /// asks the user to change it. tbMoneyPassWord_MouseDown and tbMoneyPassWord_Leave compare
        /// the box text with this string to tell the placeholder from a typed password.
        /// </summary>
        void GetCurrMarkPwdWord()
        {
            mConfigHelp = bConfigHelp.GetModel(2);

            if (Velrorix.Common.Utils.Decrypt(mConfigHelp.HelpValue.Trim()) == "123")
                CurrMarkPwdWord = "初始密码为 123  请修改";
            else
                CurrMarkPwdWord = "请输入财务操作所需密码";
        }

        private void LsvHeight()
        {
            //ListView的高度
            ImageList img = new ImageList();
            // The images are 1 pixel wide, so only their 20-pixel height matters: a ListView grows
            // its rows to fit SmallImageList, which gives both lists 20-pixel rows.
            img.ImageSize = new Size(1, 20);//分别是宽度和高度
            lvUser.SmallImageList = img;
            // One ImageList instance serves both lists.
            lvMoney.SmallImageList = img;
        }

        void UserInitData()
        {
            lvUser.Items.Clear();
            List<Velrorix.Model.M_User> list = bUser.GetModelList(strUserWhere);


            // At most 24 rows are shown (i from 0 to 23); the early return stops at the 25th
            // record, and there is no paging.
            for (int i = 0; i < list.Count; i++)
            {
                if (i > 23) return;
                ListViewItem lv = new ListViewItem(GetUserItem(list[i]), 0);
                lvUser.Items.Add(lv);
            }
        }

        /// <summary>
        /// Builds one row in the same order as the columns added in UserList_Load: id, name, sex,
        /// balance, score, level.
        /// </summary>
        public string[] GetUserItem(Velrorix.Model.M_User mUser)
        {
            string[] strItemArray = new string[6];
            strItemArray[0] = mUser.UserId.ToString();
            strItemArray[1] = mUser.UserName;
            strItemArray[2] = mUser.Sex;
            strItemArray[3] = mUser.MoneyCurr.ToString();
            strItemArray[4] = mUser.ScoreCurr.ToString();
            // Turns the level number into its label by text replacement; for example UserLevel 2
            // becomes "2" and then "钻石". The digits match the Tag values of the level radio
            // buttons.
            strItemArray[5] = mUser.UserLevel.ToString().Replace("0", "普通")
                                                       .Replace("1", "VIP")
                                                       .Replace("2", "钻石")
                                                       .Replace("3", "皇冠");
            return strItemArray;
        }

        /// <summary>
        /// Shows at most 12 money records for one member, newest Id first.
        /// </summary>
        void MoneyInitData(int UserId)
        {
            lvMoney.Items.Clear();
            List<Velrorix.Model.M_UserMoney> list = bUserMoney.GetModelList("UserId=" + UserId + " Order by Id desc");

            for (int i = 0; i < list.Count; i++)
            {
                if (i > 11) return;
                ListViewItem lv = new ListViewItem(GetMoneyItem(list[i]), 0);
                lvMoney.Items.Add(lv);
            }
            // With no records at all, a single placeholder row shows the member's registration
            // date from the mUser field and an amount of 0, so the caller must have loaded mUser
            // for the same member first.
            if (list.Count == 0)
            {
                ListViewItem lv = new ListViewItem(new string[] { "", this.mUser.AddDate.ToString(), "注册", "0元" }, 0);
                lvMoney.Items.Add(lv);
            }
        }

        public string[] GetMoneyItem(Velrorix.Model.M_UserMoney mMoney)
        {
            string[] strItemArray = new string[4];
            strItemArray[0] = mMoney.Id.ToString();
            strItemArray[1] = mMoney.AddDate.ToString();
            // For example IsAdd 1 with MoneyChang 50 gives "充值" and "50元"; any other IsAdd value
            // shows as "消费".
            strItemArray[2] = mMoney.IsAdd.ToString() == "1" ? "充值" : "消费";
            strItemArray[3] = mMoney.MoneyChang.ToString() + "元";
            return strItemArray;
        }

        private void tbUserSearch_TextChanged(object sender, EventArgs e)
        {
            // Doubling each single quote keeps the key inside the quoted LIKE literal below.
            string strKey = tbUserSearch.Text.Trim().Replace("'", "''");
            // The one key is matched against name, phone, pinyin code and card code; an empty key
            // matches every row because the pattern becomes '%%'.
            strUserWhere = "UserName like '%" + strKey +
                "%' or Tel like '%" + strKey +
                "%' or PYCode like '%" + strKey +
                "%'  or CardCode like '%" + strKey + "%' order by UserId desc";

            UserInitData();
        }

        /// <summary>
        /// Fills the edit panel from the mUser field, which every caller sets to the selected
        /// member just before calling.
        /// </summary>
        private void LoadUserModel(Velrorix.Model.M_User mCurrUser)
        {
            // tbName is set before tbNameJM: tbName_TextChanged regenerates the pinyin box, and
            // the stored PYCode written next then replaces that generated value.
            tbName.Text = mUser.UserName;
            tbAddress.Text = mUser.Address;
            tbCard.Text = mUser.Card;
            tbCardCode.Text = mUser.CardCode;
            tbNameJM.Text = mUser.PYCode;
            tbQQ.Text = mUser.Qq;
            tbRemark.Text = mUser.Remark;


            // A Sex value other than these two leaves the sex radio buttons as they were.
            if (mUser.Sex == "男") rbtnSexA.Checked = true;
            if (mUser.Sex == "女") rbtnSexB.Checked = true;


            // A level outside 0 to 3 leaves the level radio buttons as they were.
            if (mUser.UserLevel == 0) rbtnLevelA.Checked = true;
            if (mUser.UserLevel == 1) rbtnLevelB.Checked = true;
            if (mUser.UserLevel == 2) rbtnLevelC.Checked = true;
            if (mUser.UserLevel == 3) rbtnLevelD.Checked = true;


            tbTel.Text = mUser.Tel;
            tbDay.Text = mUser.UserDay.ToString();
            tbMonth.Text = mUser.UserMonth.ToString();
            tbYear.Text = mUser.UserYear.ToString();

            jPbAddMoney.Visible = true;
            lbUserMoney.Visible = true;
            // The label shows the value kk.GetUsedMoney returns for CurrUserId, not the MoneyCurr
            // field of the model.
            lbUserMoney.Text = "当前余额：" + Velrorix.Common.kk.GetUsedMoney(CurrUserId) + "元";

            // Reads the mUser field for its placeholder row, and that field was set by the caller
            // for this same member.
            MoneyInitData(CurrUserId);
        }

        /// <summary>
        /// Loads the selected member the same way a mouse click does, but does not reset the top-up
        /// inputs.
        /// </summary>
        private void lvUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (lvUser.SelectedItems.Count > 0)
            {
                CurrUserId = Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text);
                mUser = bUser.GetModel(CurrUserId);
                LoadUserModel(mUser);
                Action = "Modify";
                lbCurrAction.Text = "修改模式";
            }
        }

        private void 删除会员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvUser.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("\r\n     确认删除吗？此操作不可恢复！     \r\n", "  系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The id comes from the hidden first column of the selected row.
                    CurrUserId = Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text);
                    bUser.Delete(CurrUserId);
                    UserInitData();
                    // Also puts the form back into Add mode, so a following save inserts instead
                    // of updating the deleted id.
                    ClearFormValue();//清空窗体数据
                }
            }
        }

        /// <summary>
        /// Loads the clicked member, enters Modify mode and resets the top-up panel. The top-up
        /// button is enabled again here because jPbAddMoney_Click leaves it disabled after a
        /// successful top-up.
        /// </summary>
        private void lvUser_MouseClick(object sender, MouseEventArgs e)
        {
            CurrUserId = Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text);
            mUser = bUser.GetModel(CurrUserId);
            LoadUserModel(mUser);
            Action = "Modify";
            lbCurrAction.Text = "修改模式";
            jPbAddMoney.Enabled = true;
            tbAddMoney.Text = "";
            tbMoneyPassWord.Text = CurrMarkPwdWord;
            // '\0' turns masking off so the placeholder text is readable.
            tbMoneyPassWord.PasswordChar = '\0';
           
            tbMoneyRemark.Text = "";
        }

        /// <summary>
        /// Switches to Add mode with an empty form and fills a generated card code.
        /// </summary>
        private void jpbAddUser_Click(object sender, EventArgs e)
        {
            ClearFormValue();
            lvMoney.Items.Clear();
            tbName.Focus();
            // Takes 13 digits from the sixth digit of the current tick count onward; Substring
            // throws unless the tick count has at least 18 digits.
            tbCardCode.Text = System.DateTime.Now.Ticks.ToString().Substring(5, 13);
        }

        /// <summary>
        /// Resets every edit field to its default (male, VIP level) and returns to Add mode, hiding
        /// the top-up button and balance label.
        /// </summary>
        void ClearFormValue()
        {
            tbName.Text = "";
            tbAddress.Text = "";
            tbCard.Text = "";
            tbCardCode.Text = "";
            tbNameJM.Text = "";
            tbQQ.Text = "";
            tbRemark.Text = "";
            rbtnSexA.Checked = true;
            rbtnLevelB.Checked = true;
            tbTel.Text = "";
            tbDay.Text = "";
            tbMonth.Text = "";
            tbYear.Text = "";

            Action = "Add";
            lbCurrAction.Text = "添加模式";
            jPbAddMoney.Visible = false;
            lbUserMoney.Visible = false;
        }

        private void jpbSave_Click(object sender, EventArgs e)
        {
            // In Modify mode the record is reloaded from the database, so fields this form does
            // not edit keep their stored values.
            if (Action == "Add") mUser = new Velrorix.Model.M_User();
            if (Action == "Modify") mUser = bUser.GetModel(CurrUserId);

            mUser.UserName = tbName.Text;
            mUser.Address = tbAddress.Text;
            mUser.Card = tbCard.Text;
            mUser.PYCode = tbNameJM.Text;
            mUser.Qq = tbQQ.Text;
            mUser.Remark = tbRemark.Text;
            if (rbtnSexA.Checked) mUser.Sex = "男";
            if (rbtnSexB.Checked) mUser.Sex = "女";
            // The Tag strings "0" to "3" set in the designer become the stored level number.
            if (rbtnLevelA.Checked) mUser.UserLevel = Convert.ToInt32(rbtnLevelA.Tag);
            if (rbtnLevelB.Checked) mUser.UserLevel = Convert.ToInt32(rbtnLevelB.Tag);
            if (rbtnLevelC.Checked) mUser.UserLevel = Convert.ToInt32(rbtnLevelC.Tag);
            if (rbtnLevelD.Checked) mUser.UserLevel = Convert.ToInt32(rbtnLevelD.Tag);

            mUser.Tel = tbTel.Text;
            // An empty box, or pasted text that is not a number, takes the default.
            int day, month, year;
            mUser.UserDay = int.TryParse(tbDay.Text.Trim(), out day) ? day : 1;
            mUser.UserMonth = int.TryParse(tbMonth.Text.Trim(), out month) ? month : 1;
            mUser.UserYear = int.TryParse(tbYear.Text.Trim(), out year) ? year : 2000;

            mUser.CardCode = tbCardCode.Text;

            // An empty name stops the save; the model built above is then not written anywhere.
            if (tbName.Text != "")
            {
                if (Action == "Add")
                {
                    // Only a new member gets its dates set and starts at a balance and score of 0.
                    mUser.AddDate = System.DateTime.Now;
                    mUser.LastLoginTime = System.DateTime.Now;
                    mUser.MoneyCurr = 0;
                    mUser.ScoreCurr = 0;
                    bUser.Add(mUser);
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "数据添加成功!";
                    // After an add the form is cleared and goes back to Add mode, so a second
                    // click does not insert the same member twice.
                    ClearFormValue();
                }

                if (Action == "Modify")
                {
                    bUser.Update(mUser);
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "数据修改成功!";
                }
                // The search filter is dropped so the saved member shows in the reloaded list.
                strUserWhere = "1=1 order by UserId desc";
                UserInitData();
            }
            else
            {
                lbShowMsg.Visible = true;
                lbShowMsg.Text = "请填写会员信息!";
            }
        }

        /// <summary>
        /// Replaces everything in panContent with the given form, shown as a borderless child that
        /// fills the panel; TopLevel must be false before a Form can be added to another control.
        /// </summary>
        void AddControls(Form fName)
        {

            panContent.Controls.Clear();
            fName.TopLevel = false;
            fName.Dock = DockStyle.Fill;
            fName.FormBorderStyle = FormBorderStyle.None;
            panContent.Controls.Add(fName);
            fName.Show();

        }
        private void btnAddMoney_Click(object sender, EventArgs e)
        {

        }
        private void button8_Click(object sender, EventArgs e)
        {
           
        }

        private void panUserInfo_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid border of the same colour on all four sides of the panel.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, panUserInfo.ClientRectangle,
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,   // 左边 
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,   // 上边 
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,   // 右边 
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid);  // 下边 
        }

        private void panMoneyInfo_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, panMoneyInfo.ClientRectangle,
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,   // 左边 
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,   // 上边 
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid,   // 右边 
                                       Color.FromArgb(127, 157, 185), 1, ButtonBorderStyle.Solid);  // 下边 
        }

        /// <summary>
        /// Also wired to the Enter event, so both clicking and tabbing in clear the placeholder and
        /// start masking input with '*'.
        /// </summary>
        private void tbMoneyPassWord_MouseDown(object sender, EventArgs e)
        {
            // Text the user has typed is left untouched; only the exact placeholder is cleared.
            if (tbMoneyPassWord.Text == CurrMarkPwdWord)
            {
                tbMoneyPassWord.Text = "";
                tbMoneyPassWord.PasswordChar = '*';
            }
        }

        private void tbMoneyPassWord_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty, or with only spaces, restores the readable placeholder.
            if (tbMoneyPassWord.Text.Trim() == "")
            {
                tbMoneyPassWord.Text = CurrMarkPwdWord;
                tbMoneyPassWord.PasswordChar = '\0';
            }
        }

        private void tbAddMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            int currKey = (int)(e.KeyChar);

            // Accepts only the digits '0' to '9' (codes 48 to 57) and Backspace (code 8); every
            // other typed key is dropped.
            if ((currKey >= 48 && currKey <= 57) || (currKey == 8)) e.Handled = false;
            else e.Handled = true;
        }

        private void tbQQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            int currKey = (int)(e.KeyChar);

            if ((currKey >= 48 && currKey <= 57) || (currKey == 8)) e.Handled = false;
            else e.Handled = true;
        }

        private void tbTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            int currKey = (int)(e.KeyChar);

            if ((currKey >= 48 && currKey <= 57) || (currKey == 8)) e.Handled = false;
            else e.Handled = true;
        }

        private void lvUser_MouseEnter(object sender, EventArgs e)
        {
            tssLbMsg.Text = "这里是会员信息区，请通过 快速筛选 得到想要的会员信息!";
        }

        private void lvUser_MouseLeave(object sender, EventArgs e)
        {
            tssLbMsg.Text = "";
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Spaces are removed before conversion, and the result overwrites whatever was in the
            // pinyin box.
            tbNameJM.Text = Velrorix.Common.ChinaToSpell.GetSpellStringLower(tbName.Text.Trim().Replace(" ", ""));
        }

        /// <summary>
        /// Copies the birth date out of the card number as it grows: characters 7 to 10 become the
        /// year once there are at least 10, 11 to 12 the month from 12, and 13 to 14 the day from
        /// 14.
        /// </summary>
        private void tbCard_TextChanged(object sender, EventArgs e)
        {

            if (tbCard.Text.Trim().Length > 9)
            {
                tbYear.Text = tbCard.Text.Substring(6, 4);
            }

            if (tbCard.Text.Trim().Length > 11)
            {
                tbMonth.Text = tbCard.Text.Substring(10, 2);
            }

            if (tbCard.Text.Trim().Length > 13)
            {
                tbDay.Text = tbCard.Text.Substring(12, 2);
            }
        }

        private void jPbAddMoney_Click(object sender, EventArgs e)
        {
            // The button is disabled at once and re-enabled on each failure path below; after a
            // successful top-up it stays disabled until lvUser_MouseClick enables it again.
            jPbAddMoney.Enabled = false;

            // A pasted amount that is not a whole number counts as no amount.
            int amount;
            // While the placeholder is still showing, the password box is not empty, so this test
            // passes and the placeholder text then fails the password comparison below.
            if (int.TryParse(tbAddMoney.Text.Trim(), out amount) && (tbMoneyPassWord.Text.Trim() != ""))
            {
                // The password is read again from configuration record 2 on every attempt.
                mConfigHelp = bConfigHelp.GetModel(2);

                if (Velrorix.Common.Utils.Decrypt(mConfigHelp.HelpValue.Trim()) != tbMoneyPassWord.Text.Trim())
                {
                    lbShowMsg2.Visible = true;
                    lbShowMsg2.Text = "会员财务操作密码错误!";
                    jPbAddMoney.Enabled = true;
                }
                else
                {
                    // Without a selected row, CurrUserId keeps the member last loaded.
                    if (lvUser.SelectedItems.Count > 0)
                        CurrUserId = Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text);
                    Velrorix.Common.kk.AddUserMoney(tbMoneyRemark.Text, amount, true, CurrUserId);
                    lbShowMsg2.Visible = true;
                    lbShowMsg2.Text = "会员充值成功!";
                    // The list is reloaded so the balance column picks up the change, then the
                    // history and balance label for the same member.
                    UserInitData();
                    MoneyInitData(CurrUserId);

                    lbUserMoney.Text = "当前余额：" + Velrorix.Common.kk.GetUsedMoney(CurrUserId) + "元";
                }
            }
            else
                jPbAddMoney.Enabled = true;
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {



        }

        private void tbYear_TextChanged(object sender, EventArgs e)
        {
            // An empty box shows no message; a year is checked only once it has exactly four
            // characters, and must lie between 1913 and 2013.
            if (tbYear.Text != "")
            {
                int year;
                if (tbYear.Text.Length == 4)
                {
                    if (!int.TryParse(tbYear.Text, out year) || year > 2013 || year < 1913)
                    {
                        // The three date handlers share lbShowMsg, so a valid value in one box
                        // hides a message raised by another.
                        lbShowMsg.Visible = true;
                        lbShowMsg.Text = "年份不正确";

                    }
                    else
                        lbShowMsg.Visible = false;
                }
            }
        }

        private void tbMonth_TextChanged(object sender, EventArgs e)
        {
            if (tbMonth.Text != "")
            {
                int month;
                // Only values above 12 are flagged here.
                if (!int.TryParse(tbMonth.Text, out month) || month > 12)
                {
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "月份不正确";

                }
                else
                    lbShowMsg.Visible = false;
            }
        }

        private void tbDay_TextChanged(object sender, EventArgs e)
        {
            if (tbDay.Text != "")
            {
                int day;
                // Only values above 31 are flagged; the day is not checked against the month.
                if (!int.TryParse(tbDay.Text, out day) || day > 31)
                {
                    lbShowMsg.Visible = true;
                    lbShowMsg.Text = "天不正确";

                }
                else
                    lbShowMsg.Visible = false;
            }
        }

        private void tbYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            int currKey = (int)(e.KeyChar);

            if ((currKey >= 48 && currKey <= 57) || (currKey == 8)) e.Handled = false;
            else e.Handled = true;
        }

        private void tbMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            int currKey = (int)(e.KeyChar);

            if ((currKey >= 48 && currKey <= 57) || (currKey == 8)) e.Handled = false;
            else e.Handled = true;
        }

        private void tbDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            int currKey = (int)(e.KeyChar);

            if ((currKey >= 48 && currKey <= 57) || (currKey == 8)) e.Handled = false;
            else e.Handled = true;
        }

        private void tbCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The digit filter applies only while fewer than 17 characters are present; from then
            // on every key passes.
            if (tbCard.Text.Length < 17)
            {
                int currKey = (int)(e.KeyChar);

                if ((currKey >= 48 && currKey <= 57) || (currKey == 8)) e.Handled = false;
                else e.Handled = true;
            }
        }

        private void lbMore_Click(object sender, EventArgs e)
        {
            if (lvUser.SelectedItems.Count > 0)
            {
                CurrUserId = Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text);
                // Opens a separate money history window for the selected member without blocking
                // this form; nothing happens if no row is selected.
                UserMoney UserMoneyForm = new UserMoney(CurrUserId); 
                UserMoneyForm.Show();
            }
        }
    }
}
