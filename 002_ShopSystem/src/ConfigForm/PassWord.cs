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

        private TextBox tbMoneyOld, tbMoneyNew, tbMoneyNew2, tbOpenOld, tbOpenNew, tbOpenNew2;
        private Button btnMoneySave, btnOpenSave;
        private Label lbShowMsg;

        public PassWord()
        {
            InitializeComponent();
        }

        private void btnMoneySave_Click(object sender, EventArgs e)
        {
            SavePassWord(2, tbMoneyOld, tbMoneyNew, tbMoneyNew2);
        }

        private void btnOpenSave_Click(object sender, EventArgs e)
        {
            SavePassWord(3, tbOpenOld, tbOpenNew, tbOpenNew2);
        }

        private void SavePassWord(int configId, TextBox tbOld, TextBox tbNew, TextBox tbNew2)
        {
            lbShowMsg.Visible = true;
            mConfigHelp = bConfigHelp.GetModel(configId);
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
                tbOld.Text = tbNew.Text = tbNew2.Text = "";
                lbShowMsg.Text = "密码修改成功!";
            }
        }

        private Label AddLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.BackColor = Color.FromArgb(244, 249, 253);
            label.Location = new Point(x, y);
            label.Text = text;
            Controls.Add(label);
            return label;
        }

        private TextBox AddPassWordBox(string text, int y)
        {
            AddLabel(text, 40, y + 4);
            TextBox tb = new TextBox();
            tb.Location = new Point(150, y);
            tb.Size = new Size(160, 21);
            tb.PasswordChar = '*';
            Controls.Add(tb);
            return tb;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.FromArgb(244, 249, 253);
            ClientSize = new Size(506, 417);
            Name = "PassWord";
            Text = "PassWord";
            AddLabel("财务操作密码（充值、兑换、纠错时使用）", 18, 24);
            tbMoneyOld = AddPassWordBox("原密码：", 50);
            tbMoneyNew = AddPassWordBox("新密码：", 80);
            tbMoneyNew2 = AddPassWordBox("确认新密码：", 110);
            btnMoneySave = new Button();
            btnMoneySave.Location = new Point(330, 108);
            btnMoneySave.Text = "保存";
            btnMoneySave.Click += new EventHandler(btnMoneySave_Click);
            Controls.Add(btnMoneySave);
            AddLabel("开屏密码（Alt+Q 锁屏后解锁时使用）", 18, 170);
            tbOpenOld = AddPassWordBox("原密码：", 196);
            tbOpenNew = AddPassWordBox("新密码：", 226);
            tbOpenNew2 = AddPassWordBox("确认新密码：", 256);
            btnOpenSave = new Button();
            btnOpenSave.Location = new Point(330, 254);
            btnOpenSave.Text = "保存";
            btnOpenSave.Click += new EventHandler(btnOpenSave_Click);
            Controls.Add(btnOpenSave);
            lbShowMsg = AddLabel("数据信息", 150, 300);
            lbShowMsg.ForeColor = Color.Red;
            lbShowMsg.Visible = false;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
