/*
 * Works as an unlock screen: the typed text is checked against the decrypted value of config
 * record 3. On a match it enables the shared top control, shows the picture panel, writes "Open"
 * into record 4, and hides the entry panel and the close button. Otherwise it shows a red message.
 * On load it warns when the stored value decrypts to "123". Pressing Enter in the box runs the
 * same check, and the close button exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ShopSystem.ConfigForm
{
    public class OpenWindow : Form
    {
        /// <summary>
        /// mConfigHelp is overwritten by each GetModel call, so it holds record 3 during the
        /// comparison and record 4 before the update.
        /// </summary>
        Velrorix.BLL.B_ConfigHelp bConfigHelp = new Velrorix.BLL.B_ConfigHelp();
        Velrorix.Model.M_ConfigHelp mConfigHelp = new Velrorix.Model.M_ConfigHelp();
        public OpenWindow()
        {
            InitializeComponent();
        }
        private void tbOpenWindow_TextChanged(object sender, EventArgs e)
        {
        }

        private void jPbOpenWindown_Click(object sender, EventArgs e)
        {
            mConfigHelp = bConfigHelp.GetModel(3);
            // Both sides are trimmed, so leading or trailing spaces in the typed text or the
            // stored value don't affect the match.
            if (Velrorix.Common.Utils.Decrypt(mConfigHelp.HelpValue.Trim()) == tbOpenWindow.Text.Trim())
            {
                Velrorix.Common.jPublic.CurrTopControl.Enabled = true;
                panOpenPicture.Visible = true;
                // Record 4 is fetched fresh instead of reusing the record 3 model, so the code
                // changes only its HelpValue before Update writes it back.
                mConfigHelp = bConfigHelp.GetModel(4);
                mConfigHelp.HelpValue = "Open";
                bConfigHelp.Update(mConfigHelp);
                panTextForm.Visible = false;
                jPbClose.Visible = false;
            }
            else
            {
                lbSecond.Visible = true;
                lbSecond.Text = "密码不正确，请联系管理员!";
            }
        }

        private void OpenWindow_Load(object sender, EventArgs e)
        {
            mConfigHelp = bConfigHelp.GetModel(3);
            // This is the same trimmed decrypt as the click handler; for any other stored value
            // the label stays hidden.
            if (Velrorix.Common.Utils.Decrypt(mConfigHelp.HelpValue.Trim()) == "123")
            {
                lbSecond.Visible = true;
                lbSecond.Text = "初始密码为 123  请您尽快修改,以防安全";
            }
            tbOpenWindow.Focus();
        }

        private void tbOpenWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r', and the click handler is reused with the text box as sender.
            if (e.KeyChar == '\r')
            {
                jPbOpenWindown_Click(sender, e);
            }
        }

        private void jPbClose_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenWindow));
            this.BottomMsg = new System.Windows.Forms.StatusStrip();
            this.BottomlbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.panOpenWindown = new System.Windows.Forms.Panel();
            this.panOpenPicture = new System.Windows.Forms.Panel();
            this.panTextForm = new System.Windows.Forms.Panel();
            this.lbSecond = new System.Windows.Forms.Label();
            this.tbOpenWindow = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panTop = new System.Windows.Forms.Panel();
            this.jPbClose = new ShopSystem.JPbShow();
            this.jPbOpenWindown = new ShopSystem.JPbShow();
            this.BottomMsg.SuspendLayout();
            this.panOpenWindown.SuspendLayout();
            this.panTextForm.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbOpenWindown)).BeginInit();
            this.SuspendLayout();
            // 
            // BottomMsg
            // 
            this.BottomMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomMsg.BackgroundImage")));
            this.BottomMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BottomlbMsg});
            this.BottomMsg.Location = new System.Drawing.Point(0, 627);
            this.BottomMsg.Name = "BottomMsg";
            this.BottomMsg.Size = new System.Drawing.Size(944, 22);
            this.BottomMsg.TabIndex = 25;
            this.BottomMsg.Text = "statusStrip1";
            // 
            // BottomlbMsg
            // 
            this.BottomlbMsg.Name = "BottomlbMsg";
            this.BottomlbMsg.Size = new System.Drawing.Size(0, 17);
            // 
            // panOpenWindown
            // 
            this.panOpenWindown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panOpenWindown.BackgroundImage")));
            this.panOpenWindown.Controls.Add(this.panTop);
            this.panOpenWindown.Controls.Add(this.panOpenPicture);
            this.panOpenWindown.Controls.Add(this.panTextForm);
            this.panOpenWindown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panOpenWindown.Location = new System.Drawing.Point(0, 0);
            this.panOpenWindown.Name = "panOpenWindown";
            this.panOpenWindown.Size = new System.Drawing.Size(944, 627);
            this.panOpenWindown.TabIndex = 26;
            // 
            // panOpenPicture
            // 
            this.panOpenPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panOpenPicture.BackgroundImage")));
            this.panOpenPicture.Location = new System.Drawing.Point(235, 177);
            this.panOpenPicture.Name = "panOpenPicture";
            this.panOpenPicture.Size = new System.Drawing.Size(344, 87);
            this.panOpenPicture.TabIndex = 4;
            this.panOpenPicture.Visible = false;
            // 
            // panTextForm
            // 
            this.panTextForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.panTextForm.Controls.Add(this.lbSecond);
            this.panTextForm.Controls.Add(this.tbOpenWindow);
            this.panTextForm.Controls.Add(this.jPbOpenWindown);
            this.panTextForm.Controls.Add(this.label1);
            this.panTextForm.Location = new System.Drawing.Point(3, 88);
            this.panTextForm.Name = "panTextForm";
            this.panTextForm.Size = new System.Drawing.Size(929, 83);
            this.panTextForm.TabIndex = 3;
            // 
            // lbSecond
            // 
            this.lbSecond.AutoSize = true;
            this.lbSecond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.lbSecond.ForeColor = System.Drawing.Color.Red;
            this.lbSecond.Location = new System.Drawing.Point(300, 17);
            this.lbSecond.Name = "lbSecond";
            this.lbSecond.Size = new System.Drawing.Size(65, 12);
            this.lbSecond.TabIndex = 38;
            this.lbSecond.Text = "初始化密码";
            this.lbSecond.Visible = false;
            // 
            // tbOpenWindow
            // 
            this.tbOpenWindow.Location = new System.Drawing.Point(302, 36);
            this.tbOpenWindow.Name = "tbOpenWindow";
            this.tbOpenWindow.PasswordChar = '*';
            this.tbOpenWindow.Size = new System.Drawing.Size(130, 21);
            this.tbOpenWindow.TabIndex = 0;
            this.tbOpenWindow.TextChanged += new System.EventHandler(this.tbOpenWindow_TextChanged);
            this.tbOpenWindow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOpenWindow_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.label1.Location = new System.Drawing.Point(246, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "解锁密码";
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.jPbClose);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(944, 37);
            this.panTop.TabIndex = 18;
            // 
            // jPbClose
            // 
            this.jPbClose.Image = ((System.Drawing.Image)(resources.GetObject("jPbClose.Image")));
            this.jPbClose.Location = new System.Drawing.Point(845, 8);
            this.jPbClose.Name = "jPbClose";
            this.jPbClose.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbClose.PicDown")));
            this.jPbClose.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbClose.PicEnter")));
            this.jPbClose.Size = new System.Drawing.Size(80, 22);
            this.jPbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbClose.TabIndex = 3;
            this.jPbClose.TabStop = false;
            this.jPbClose.Click += new System.EventHandler(this.jPbClose_Click);
            // 
            // jPbOpenWindown
            // 
            this.jPbOpenWindown.Image = ((System.Drawing.Image)(resources.GetObject("jPbOpenWindown.Image")));
            this.jPbOpenWindown.Location = new System.Drawing.Point(435, 35);
            this.jPbOpenWindown.Name = "jPbOpenWindown";
            this.jPbOpenWindown.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbOpenWindown.PicDown")));
            this.jPbOpenWindown.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbOpenWindown.PicEnter")));
            this.jPbOpenWindown.Size = new System.Drawing.Size(80, 22);
            this.jPbOpenWindown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbOpenWindown.TabIndex = 2;
            this.jPbOpenWindown.TabStop = false;
            this.jPbOpenWindown.Click += new System.EventHandler(this.jPbOpenWindown_Click);
            // 
            // OpenWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 649);
            this.Controls.Add(this.panOpenWindown);
            this.Controls.Add(this.BottomMsg);
            this.Name = "OpenWindow";
            this.Text = "OpenWindow";
            this.Load += new System.EventHandler(this.OpenWindow_Load);
            this.BottomMsg.ResumeLayout(false);
            this.BottomMsg.PerformLayout();
            this.panOpenWindown.ResumeLayout(false);
            this.panTextForm.ResumeLayout(false);
            this.panTextForm.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbOpenWindown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private StatusStrip BottomMsg;
        private ToolStripStatusLabel BottomlbMsg;
        private Panel panOpenWindown;
        private Label label1;
        private TextBox tbOpenWindow;
        private JPbShow jPbOpenWindown;
        private Panel panTextForm;
        private Panel panOpenPicture;
        private Label lbSecond;
        private JPbShow jPbClose;
        private Panel panTop;

    }
}
