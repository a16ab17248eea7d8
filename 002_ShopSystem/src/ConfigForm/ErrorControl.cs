/*
 * A Windows Forms window for correcting a member's balance or score by a signed adjustment.
 * Loading fills a non-scrolling member list from the B_User model list and reads the
 * finance-password hint from config record 2. Clicking a member row stores CurrUserId and reveals
 * the save button. Saving checks the amount and the decrypted password, then books one adjustment
 * for CurrUserId. A search box rebuilds strUserWhere, which every list reload reuses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ShopSystem.ConfigForm
{
    public class ErrorControl : Form
    {
       
        /// <summary>
        /// mUser is refilled on each row click, only to show the chosen member's name in lbUser.
        /// </summary>
        Velrorix.BLL.B_User bUser = new Velrorix.BLL.B_User();
        Velrorix.Model.M_User mUser = new Velrorix.Model.M_User();

        Velrorix.BLL.B_ConfigHelp bConfigHelp = new Velrorix.BLL.B_ConfigHelp();
        Velrorix.Model.M_ConfigHelp mConfigHelp = new Velrorix.Model.M_ConfigHelp();
        Velrorix.BLL.B_UserMoney bUserMoney = new Velrorix.BLL.B_UserMoney();

        /// <summary>
        /// Stays 0 until a row is clicked. The save button starts hidden and only a row click shows
        /// it, so no booking runs with 0.
        /// </summary>
        int CurrUserId = 0;
        /// <summary>
        /// Where-clause text passed to GetModelList. The default matches every member, highest
        /// UserId first. A search replaces it, and reloads after saving keep the current filter.
        /// </summary>
        string strUserWhere = "1=1 order by UserId desc";
        /// <summary>
        /// Shown in the password box as a clear-text hint. It also serves as the marker the focus
        /// handlers compare against to tell the hint from typed text.
        /// </summary>
        string CurrMarkPwdWord = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbUserSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvUser;
        private System.Windows.Forms.Label lbShowMsg2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbMoneyRemark;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbMoneyPassWord;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbAddMoney;
        private JPbShow jpbSave1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbUser;
        
        public ErrorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column 0 has width 0, so the member id is hidden but still sits in SubItems[0], where
        /// the click and save handlers read it back. Columns must exist before UserInitData adds
        /// rows.
        /// </summary>
        private void ErrorControl_Load(object sender, EventArgs e)
        {
            this.LsvHeight();
            lvUser.Items.Clear();
            lvUser.Columns.Clear();
            lvUser.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvUser.Columns.Add("姓名", 65, HorizontalAlignment.Center);
            lvUser.Columns.Add("性别", 40, HorizontalAlignment.Center);
            lvUser.Columns.Add("当前余额", 65, HorizontalAlignment.Center);
            lvUser.Columns.Add("当前积分", 65, HorizontalAlignment.Center);
            lvUser.View = System.Windows.Forms.View.Details;
            lvUser.GridLines = true;
            lvUser.FullRowSelect = true;

            this.UserInitData();

            this.GetCurrMarkPwdWord();
        }

        private void GetCurrMarkPwdWord()
        {
            mConfigHelp = bConfigHelp.GetModel(2);
            // Compares the decrypted stored password with the literal 123 to choose between a
            // change-the-initial-password hint and a plain prompt. This runs only on load.
            if (Velrorix.Common.Utils.Decrypt(mConfigHelp.HelpValue.Trim()) == "123")
                CurrMarkPwdWord = "初始密码为 123  请修改";
            else
                CurrMarkPwdWord = "请输入财务操作所需密码";
        }

        /// <summary>
        /// A 1x20 image list forces rows to 20 pixels high. Thirteen rows then take 260 pixels of
        /// the 296-pixel, non-scrolling list.
        /// </summary>
        private void LsvHeight()
        {
            ImageList il = new ImageList();
            il.ImageSize = new Size(1, 20);
            this.lvUser.SmallImageList = il;
        }

        private void UserInitData()
        {
            lvUser.Items.Clear();
            List<Velrorix.Model.M_User> lsm = bUser.GetModelList(this.strUserWhere);
            for (int i = 0; i < lsm.Count; i++)
            {
                // Stops once indices 0 to 12 are added, so at most 13 members show. A search with
                // more matches shows only the first 13 in UserId-descending order.
                if (i > 12)
                {
                    return;
                }
                ListViewItem lvi = new ListViewItem(this.GetUserItem(lsm[i]), 0);
                lvUser.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Array order must match the columns added on load, with the id at index 0.
        /// </summary>
        public string[] GetUserItem(Velrorix.Model.M_User mUser)
        {
            string[] Temp = new string[5];
            Temp[0] = mUser.UserId.ToString();
            Temp[1] = mUser.UserName;
            Temp[2] = mUser.Sex;
            Temp[3] = mUser.MoneyCurr.ToString();
            Temp[4] = mUser.ScoreCurr.ToString();
            return Temp;
        }

        private void tbUserSearch_TextChanged_1(object sender, EventArgs e)
        {
            // Doubling quotes keeps the key inside the SQL literals, so a'b becomes a''b. An empty
            // box yields '%%' patterns, which match any non-null value in the four fields.
            string key = tbUserSearch.Text.Trim().Replace("'", "''");
            this.strUserWhere = "UserName like '%" + key + "%' or Tel like '%" + key + "%' or PYCode like '%" + key + "%'  or CardCode like '%" + key + "%' order by UserId desc";

            this.UserInitData();
        }

        private void tbAddMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chChar = e.KeyChar;
            // Only digits 0 to 9 and backspace (8) get through, so the amount is a non-negative
            // whole number; pasted text still bypasses this filter, and saving takes such text as
            // no amount.
            if (!((chChar >= 48 && chChar <= 57) || chChar == 8))
                e.Handled = true;
        }

        private void tbMoneyPassWord_MouseDown(object sender, EventArgs e)
        {
            // The box shows the hint text in clear until clicked or entered from the keyboard;
            // only then is it emptied and masked, so the hint itself is never taken as a password.
            if (tbMoneyPassWord.Text == this.CurrMarkPwdWord)
            {
                tbMoneyPassWord.Text = "";
                tbMoneyPassWord.PasswordChar = '*';
            }
        }

        private void tbMoneyPassWord_Leave(object sender, EventArgs e)
        {
            // Whitespace counts as empty. The hint itself is non-empty, so an untouched box passes
            // the empty check on save and is then compared as a password.
            if (tbMoneyPassWord.Text.Trim() == "")
            {
                tbMoneyPassWord.Text = this.CurrMarkPwdWord;
                tbMoneyPassWord.PasswordChar = '\0';
            }
        }

        private void jpbSave1_Click(object sender, EventArgs e)
        {
            // Disabled first so a second click can't book twice. Only the wrong-password and
            // missing-input paths re-enable it; after success it stays off until another row
            // click.
            jpbSave1.Enabled = false;
            // A pasted amount that is not a whole number counts as no amount.
            int amount;
            if (int.TryParse(tbAddMoney.Text.Trim(), out amount) && tbMoneyPassWord.Text.Trim() != "")
            {
                mConfigHelp = bConfigHelp.GetModel(2);
                // Reads record 2 afresh on each save and compares exact, trimmed text. On a
                // mismatch nothing is booked.
                if (Velrorix.Common.Utils.Decrypt(mConfigHelp.HelpValue.Trim()) != tbMoneyPassWord.Text.Trim())
                {
                    lbShowMsg2.Visible = true;
                    lbShowMsg2.Text = "会员财务操作密码错误!";
                    jpbSave1.Enabled = true;
                    return;
                }

                // Re-reads the selection at booking time; when a search has reloaded the list and
                // no row is selected, the member picked last (shown in lbUser) is booked.
                if (lvUser.SelectedItems.Count > 0)
                    this.CurrUserId = Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text);

                // All four radio buttons share the form, so exactly one is checked (radioButton1
                // by default) and one call runs. True pairs with the add labels, false with the
                // reduce labels. For example, 35 with radioButton2 passes 35 and false.
                if (radioButton1.Checked == true)
                    Velrorix.Common.kk.AddUserMoney("特殊操作-" + tbMoneyRemark.Text, amount, true, this.CurrUserId);
                if (radioButton2.Checked == true)
                    Velrorix.Common.kk.AddUserMoney("特殊操作-" + tbMoneyRemark.Text, amount, false, this.CurrUserId);
                if (radioButton3.Checked == true)
                    Velrorix.Common.kk.AddUserScores("特殊操作-" + tbMoneyRemark.Text, amount, true, this.CurrUserId);
                if (radioButton4.Checked == true)
                    Velrorix.Common.kk.AddUserScores("特殊操作-" + tbMoneyRemark.Text, amount, false, this.CurrUserId);

                // Reloading with the current filter shows the updated balance or score.
                lbShowMsg2.Visible = true;
                lbShowMsg2.Text = "操作成功!";
                this.UserInitData();
            }
            else
                jpbSave1.Enabled = true;
        }

        /// <summary>
        /// Resets amount, password and remark so a previous member's input isn't booked for the new
        /// one.
        /// </summary>
        private void lvUser_MouseClick(object sender, MouseEventArgs e)
        {
            jpbSave1.Visible = true;
            jpbSave1.Enabled = true;

            this.CurrUserId = Convert.ToInt32(lvUser.SelectedItems[0].SubItems[0].Text);
            mUser = bUser.GetModel(this.CurrUserId);
            lbUser.Visible = true;
            lbUser.Text = "操作用户：" + mUser.UserName;
            tbAddMoney.Text = "";
            tbMoneyPassWord.Text = this.CurrMarkPwdWord;
            tbMoneyPassWord.PasswordChar = '\0';
            tbMoneyRemark.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The save button starts hidden, radioButton1 starts checked, and the
        /// password box's Enter and MouseDown both use the same hint-clearing handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorControl));
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbUserSearch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lvUser = new System.Windows.Forms.ListView();
            this.lbShowMsg2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbMoneyRemark = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbMoneyPassWord = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbAddMoney = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.lbUser = new System.Windows.Forms.Label();
            this.jpbSave1 = new JPbShow();
            ((System.ComponentModel.ISupportInitialize)(this.jpbSave1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label3.Location = new System.Drawing.Point(18, 368);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(293, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "如果您充值错误，或者是别的原因，通过这里可以纠正";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label4.Location = new System.Drawing.Point(18, 388);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(269, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "只需在这里进行对冲就行，比如：多冲35就扣掉35";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label10.Location = new System.Drawing.Point(18, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "快速筛选会员";
            // 
            // tbUserSearch
            // 
            this.tbUserSearch.Location = new System.Drawing.Point(97, 19);
            this.tbUserSearch.Name = "tbUserSearch";
            this.tbUserSearch.Size = new System.Drawing.Size(161, 21);
            this.tbUserSearch.TabIndex = 10;
            this.tbUserSearch.TextChanged += new System.EventHandler(this.tbUserSearch_TextChanged_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label2.Location = new System.Drawing.Point(18, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(473, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "------------------------------------------------------------------------------";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label1.Location = new System.Drawing.Point(18, 347);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(473, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "------------------------------------------------------------------------------";
            // 
            // lvUser
            // 
            this.lvUser.Location = new System.Drawing.Point(18, 52);
            this.lvUser.Name = "lvUser";
            this.lvUser.Scrollable = false;
            this.lvUser.Size = new System.Drawing.Size(240, 296);
            this.lvUser.TabIndex = 14;
            this.lvUser.UseCompatibleStateImageBehavior = false;
            this.lvUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvUser_MouseClick);
            // 
            // lbShowMsg2
            // 
            this.lbShowMsg2.AutoSize = true;
            this.lbShowMsg2.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.lbShowMsg2.ForeColor = System.Drawing.Color.Red;
            this.lbShowMsg2.Location = new System.Drawing.Point(290, 315);
            this.lbShowMsg2.Name = "lbShowMsg2";
            this.lbShowMsg2.Size = new System.Drawing.Size(53, 12);
            this.lbShowMsg2.TabIndex = 127;
            this.lbShowMsg2.Text = "数据信息";
            this.lbShowMsg2.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label13.Location = new System.Drawing.Point(275, 200);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 129;
            this.label13.Text = "操作备注：";
            // 
            // tbMoneyRemark
            // 
            this.tbMoneyRemark.Location = new System.Drawing.Point(341, 197);
            this.tbMoneyRemark.Multiline = true;
            this.tbMoneyRemark.Name = "tbMoneyRemark";
            this.tbMoneyRemark.Size = new System.Drawing.Size(141, 69);
            this.tbMoneyRemark.TabIndex = 128;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label32.Location = new System.Drawing.Point(276, 174);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 125;
            this.label32.Text = "操作密码：";
            // 
            // tbMoneyPassWord
            // 
            this.tbMoneyPassWord.ForeColor = System.Drawing.Color.Gray;
            this.tbMoneyPassWord.Location = new System.Drawing.Point(341, 169);
            this.tbMoneyPassWord.Name = "tbMoneyPassWord";
            this.tbMoneyPassWord.Size = new System.Drawing.Size(141, 21);
            this.tbMoneyPassWord.TabIndex = 126;
            this.tbMoneyPassWord.Text = "请输入财务操作所需密码";
            this.tbMoneyPassWord.Leave += new System.EventHandler(this.tbMoneyPassWord_Leave);
            this.tbMoneyPassWord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMoneyPassWord_MouseDown);
            this.tbMoneyPassWord.Enter += new System.EventHandler(this.tbMoneyPassWord_MouseDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label5.Location = new System.Drawing.Point(405, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 123;
            this.label5.Text = "元";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label6.Location = new System.Drawing.Point(276, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 121;
            this.label6.Text = "操作金额：";
            // 
            // tbAddMoney
            // 
            this.tbAddMoney.Location = new System.Drawing.Point(341, 136);
            this.tbAddMoney.Name = "tbAddMoney";
            this.tbAddMoney.Size = new System.Drawing.Size(61, 21);
            this.tbAddMoney.TabIndex = 122;
            this.tbAddMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddMoney_KeyPress);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(278, 64);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 16);
            this.radioButton1.TabIndex = 131;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "增加金额";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.radioButton2.Location = new System.Drawing.Point(370, 64);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 132;
            this.radioButton2.Text = "减少金额";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.radioButton4.Location = new System.Drawing.Point(370, 92);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 16);
            this.radioButton4.TabIndex = 134;
            this.radioButton4.Text = "减少积分";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.radioButton3.Location = new System.Drawing.Point(278, 92);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(71, 16);
            this.radioButton3.TabIndex = 133;
            this.radioButton3.Text = "增加积分";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.label7.Location = new System.Drawing.Point(264, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(227, 12);
            this.label7.TabIndex = 135;
            this.label7.Text = "-------------------------------------";
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.BackColor = System.Drawing.Color.FromArgb(244, 249, 253);
            this.lbUser.ForeColor = System.Drawing.Color.Red;
            this.lbUser.Location = new System.Drawing.Point(275, 24);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(53, 12);
            this.lbUser.TabIndex = 136;
            this.lbUser.Text = "数据信息";
            this.lbUser.Visible = false;
            // 
            // jpbSave1
            // 
            this.jpbSave1.Image = ((System.Drawing.Image)(resources.GetObject("jpbSave1.Image")));
            this.jpbSave1.Location = new System.Drawing.Point(301, 283);
            this.jpbSave1.Name = "jpbSave1";
            this.jpbSave1.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbSave1.PicDown")));
            this.jpbSave1.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbSave1.PicEnter")));
            this.jpbSave1.Size = new System.Drawing.Size(80, 22);
            this.jpbSave1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbSave1.TabIndex = 130;
            this.jpbSave1.TabStop = false;
            this.jpbSave1.Visible = false;
            this.jpbSave1.Click += new System.EventHandler(this.jpbSave1_Click);
            // 
            // ErrorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(506, 417);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.jpbSave1);
            this.Controls.Add(this.lbShowMsg2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbMoneyRemark);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.tbMoneyPassWord);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbAddMoney);
            this.Controls.Add(this.lvUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbUserSearch);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Name = "ErrorControl";
            this.Text = "ErrorControl";
            this.Load += new System.EventHandler(this.ErrorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.jpbSave1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
