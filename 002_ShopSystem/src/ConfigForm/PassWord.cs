/*
 * Builds two identical groups in code, each with three masked boxes and a Save button: one group
 * for config row 2 and one for row 3. Each button hands its row number and its boxes to
 * SavePassWord. That method checks the old password against the decrypted stored value, then
 * checks that the new one is non-empty and typed the same twice. Only then does it encrypt the new
 * one and update the row. Both groups report through one red message label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopSystem.ConfigForm
{
    /// <summary>
    /// 密码管理: the finance password (config row 2) and the unlock password (row 3). The old one must
    /// match, the new one is typed twice, and it is stored encrypted.
    /// </summary>
    public class PassWord : Form
    {
        Velrorix.BLL.B_ConfigHelp bConfigHelp = new Velrorix.BLL.B_ConfigHelp();
        Velrorix.Model.M_ConfigHelp mConfigHelp = new Velrorix.Model.M_ConfigHelp();

        // the old password, the new one and the new one again
        private TextBox[] tbMoney, tbOpen;
        private Label lbShowMsg;

        public PassWord()
        {
            InitializeComponent();
        }

        private void btnMoneySave_Click(object sender, EventArgs e)
        {
            SavePassWord(2, tbMoney);
        }

        private void btnOpenSave_Click(object sender, EventArgs e)
        {
            SavePassWord(3, tbOpen);
        }

        private void SavePassWord(int configId, TextBox[] boxes)
        {
            TextBox tbOld = boxes[0], tbNew = boxes[1], tbNew2 = boxes[2];
            lbShowMsg.Visible = true;
            mConfigHelp = bConfigHelp.GetModel(configId);
            // The checks run in this order and stop at the first failure, so nothing is written
            // unless the old password matches; all three inputs are compared after Trim.
            if (Velrorix.Common.Utils.Decrypt(mConfigHelp.HelpValue.Trim()) != tbOld.Text.Trim())
                lbShowMsg.Text = "原密码不正确!";
            else if (tbNew.Text.Trim() == "")
                lbShowMsg.Text = "新密码不能为空!";
            else if (tbNew.Text.Trim() != tbNew2.Text.Trim())
                lbShowMsg.Text = "两次输入的新密码不一致!";
            else
            {
                mConfigHelp.HelpValue = Velrorix.Common.Utils.Encrypt(tbNew.Text.Trim());
                bConfigHelp.Update(mConfigHelp);
                // Because the boxes are cleared after a save, a second click fails the
                // old-password check until the password is retyped.
                tbOld.Text = tbNew.Text = tbNew2.Text = "";
                lbShowMsg.Text = "密码修改成功!";
            }
        }

        private Label AddLabel(string text, int x, int y)
        {
            return AddLabel(this, text, x, y);
        }

        /// <summary>A label in the settings pages' style, added to the page.</summary>
        internal static Label AddLabel(Form page, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.BackColor = Color.FromArgb(244, 249, 253);
            label.Location = new Point(x, y);
            label.Text = text;
            page.Controls.Add(label);
            return label;
        }

        private TextBox[] AddPassWordGroup(string title, int y, EventHandler save)
        {
            AddLabel(title, 18, y);
            TextBox[] boxes = new TextBox[3];
            string[] names = { "原密码：", "新密码：", "确认新密码：" };
            // Rows are 30 px apart, and each box sits 4 px above its label's y. The Save button at
            // y + 84 lines up with the third row.
            for (int i = 0; i < 3; i++)
            {
                AddLabel(names[i], 40, y + 30 + i * 30);
                boxes[i] = new TextBox();
                boxes[i].Location = new Point(150, y + 26 + i * 30);
                boxes[i].Size = new Size(160, 21);
                boxes[i].PasswordChar = '*';
                Controls.Add(boxes[i]);
            }
            Button btnSave = new Button();
            btnSave.Location = new Point(330, y + 84);
            btnSave.Text = "保存";
            btnSave.Click += save;
            Controls.Add(btnSave);
            return boxes;
        }

        /// <summary>
        /// Group tops at 24 and 170 leave room for each title and its three rows, about 90 px. The
        /// shared message stays hidden until a save is tried.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.FromArgb(244, 249, 253);
            ClientSize = new Size(506, 417);
            Name = "PassWord";
            Text = "PassWord";
            tbMoney = AddPassWordGroup("财务操作密码（充值、兑换、纠错时使用）", 24, new EventHandler(btnMoneySave_Click));
            tbOpen = AddPassWordGroup("开屏密码（锁屏后解锁时使用）", 170, new EventHandler(btnOpenSave_Click));
            lbShowMsg = AddLabel("数据信息", 150, 300);
            lbShowMsg.ForeColor = Color.Red;
            lbShowMsg.Visible = false;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
