/*
 * Shows and saves four percentage settings, one box per member level, where box i is config row 21
 * + i (box 0 is row 21, box 3 is row 24). Load fills the boxes from those rows; Save writes back
 * all four only when none is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopSystem.ConfigForm
{
    /// <summary>
    /// 会员折扣: the percent of the price that each member level pays (config rows 21 to 24 for
    /// 普通, VIP, 钻石, 皇冠), read by SellMark and ServiceList.
    /// </summary>
    public class UserDiscount : Form
    {
        Velrorix.BLL.B_ConfigHelp bConfigHelp = new Velrorix.BLL.B_ConfigHelp();
        Velrorix.Model.M_ConfigHelp mConfigHelp = new Velrorix.Model.M_ConfigHelp();

        private static readonly string[] LevelNames = { "普通会员", "VIP会员", "钻石会员", "皇冠会员" };
        private TextBox[] tbDiscount = new TextBox[4];
        private Button btnSave;
        private Label lbShowMsg;

        public UserDiscount()
        {
            InitializeComponent();
        }

        private void UserDiscount_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
                tbDiscount[i].Text = bConfigHelp.GetModel(21 + i).HelpValue;
        }

        /// <summary>
        /// Combined with MaxLength 3, typing can only produce up to three digits, e.g. 0 to 999.
        /// </summary>
        private void tbDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only.
            if (!((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8))
                e.Handled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            lbShowMsg.Visible = true;
            // All four boxes are checked before any row is written, so one empty box leaves every
            // row unchanged.
            for (int i = 0; i < 4; i++)
            {
                if (tbDiscount[i].Text.Trim() == "")
                {
                    lbShowMsg.Text = LevelNames[i] + "的折扣不能为空!";
                    return;
                }
            }
            for (int i = 0; i < 4; i++)
            {
                // Each row is read fresh, given its box's trimmed text and updated on its own.
                mConfigHelp = bConfigHelp.GetModel(21 + i);
                mConfigHelp.HelpValue = tbDiscount[i].Text.Trim();
                bConfigHelp.Update(mConfigHelp);
            }
            lbShowMsg.Text = "会员折扣保存成功!";
        }

        private Label AddLabel(string text, int x, int y)
        {
            return PassWord.AddLabel(this, text, x, y);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.FromArgb(244, 249, 253);
            ClientSize = new Size(506, 417);
            Name = "UserDiscount";
            Text = "UserDiscount";
            AddLabel("各级会员消费时按价格的百分之几收费（100 为不打折）", 18, 24);
            for (int i = 0; i < 4; i++)
            {
                AddLabel(LevelNames[i] + "：", 40, 64 + i * 32);
                tbDiscount[i] = new TextBox();
                tbDiscount[i].Location = new Point(120, 60 + i * 32);
                tbDiscount[i].Size = new Size(60, 21);
                tbDiscount[i].MaxLength = 3;
                tbDiscount[i].KeyPress += new KeyPressEventHandler(tbDiscount_KeyPress);
                Controls.Add(tbDiscount[i]);
                AddLabel("%", 185, 64 + i * 32);
            }
            btnSave = new Button();
            btnSave.Location = new Point(120, 196);
            btnSave.Text = "保存";
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.Add(btnSave);
            lbShowMsg = AddLabel("数据信息", 120, 236);
            lbShowMsg.ForeColor = Color.Red;
            lbShowMsg.Visible = false;
            Load += new EventHandler(UserDiscount_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
