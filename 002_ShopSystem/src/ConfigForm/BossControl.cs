/*
 * Shows a fixed page of keyboard shortcuts: Alt+Q locks the screen until the unlock password is
 * typed, and Enter, Down, Backspace and Esc act in the member and product search boxes and their
 * lists.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ShopSystem.ConfigForm
{
    /// <summary>按键说明: the keys that the program answers to.</summary>
    public class BossControl : Form
    {
        /// <summary>
        /// The form only displays the text; it handles none of these keys itself.
        /// </summary>
        public BossControl()
        {
            SuspendLayout();
            BackColor = Color.FromArgb(244, 249, 253);
            ClientSize = new Size(506, 417);
            Name = "BossControl";
            Text = "BossControl";
            Label label = new Label();
            label.Location = new Point(18, 24);
            label.Size = new Size(470, 370);
            label.Text = "Alt + Q\t锁定屏幕，输入开屏密码后解锁\r\n\r\n"
                + "在会员、商品的查询框中：\r\n"
                + "Enter\t只剩一条结果时选中它\r\n"
                + "Down\t转到下面的列表，选中第一条\r\n"
                + "Backspace\t清空查询框和已选的内容\r\n\r\n"
                + "在列表中：\r\n"
                + "Enter\t选中当前行\r\n"
                + "Esc\t回到查询框并清空";
            Controls.Add(label);
            ResumeLayout(false);
        }
    }
}
