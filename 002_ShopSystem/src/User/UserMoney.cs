/*
 * Shows one user's money records in a borderless window, 18 rows per page. On Load the form looks
 * up the user, builds the header line, fetches all of that user's records newest first into
 * MoneyList and computes MaxPage. MoneyInitData then fills the ListView for one page by slicing
 * that in-memory list. The four paging buttons all route through FourButton, which reads the
 * current page back from the lbCurrPage text, so that label is the only page state and its "N / M"
 * form must be kept.
 */
namespace ShopSystem.User
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Velrorix.BLL;
    using Velrorix.Common;
    using Velrorix.Model;

    public class UserMoney : Form
    {
        private Velrorix.BLL.B_User bUser = new Velrorix.BLL.B_User();
        private Velrorix.Model.M_User mUser = new Velrorix.Model.M_User();
        private Velrorix.BLL.B_UserMoney bUserMoney = new Velrorix.BLL.B_UserMoney();
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, so Load then queries records with
        /// UserId=0.
        /// </summary>
        private int UserId = 0;
        /// <summary>
        /// Rows per page; MaxPage, the slicing in MoneyInitData and the clamping in FourButton all
        /// derive from it.
        /// </summary>
        private int PageSize = 18;
        private int RecordCount = 0;
        private int MaxPage = 0;
        /// <summary>
        /// Null until Load fills it; every later page change reads this list instead of querying
        /// again.
        /// </summary>
        private System.Collections.Generic.List<Velrorix.Model.M_UserMoney> MoneyList = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panTop;
        private JPbShow jpbClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private ListView lvMoney;
        private Panel panel3;
        private Label lbTitle;
        private Label lbCurrPage;
        private Panel panel2;
        private JPbShow jPbEnd;
        private JPbShow jPbNext;
        private JPbShow jPbPrevious;
        private JPbShow jPbShowStart;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public UserMoney()
        {
            this.InitializeComponent();
        }

        public UserMoney(int userId)
        {
            this.InitializeComponent();
            this.UserId = userId;
        }

        private void panTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Runs on each mouse-down on the top bar; the form has FormBorderStyle.None, and this
            // user32 pair on the form's own handle is the only mouse handling panTop has.
            ReleaseCapture();
            SendMessage(base.Handle, 274, 0xf012, 0);
        }

        private void jpbClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void UserMoney_Load(object sender, EventArgs e)
        {
            this.LsvHeight();
            this.lvMoney.Items.Clear();
            this.lvMoney.Columns.Clear();
            // The Id column has width 0, so the Id is kept in each row but not seen; with
            // HeaderStyle None no captions show either.
            this.lvMoney.Columns.Add("编号", 0, HorizontalAlignment.Center);
            this.lvMoney.Columns.Add("日期", 0x7e, HorizontalAlignment.Center);
            this.lvMoney.Columns.Add("装填", 40, HorizontalAlignment.Center);
            this.lvMoney.Columns.Add("金额", 80, HorizontalAlignment.Center);
            this.lvMoney.Columns.Add("备注", 0x15c, HorizontalAlignment.Left);
            this.lvMoney.View = View.Details;
            this.lvMoney.GridLines = true;
            this.lvMoney.FullRowSelect = false;
            // InitData must run before MoneyInitData, because the empty-list row reads
            // mUser.AddDate.
            this.InitData();
            this.MoneyList = this.bUserMoney.GetModelList("UserId=" + this.UserId + " Order by Id desc");
            this.RecordCount = this.MoneyList.Count;
            // Ceiling division: 40 records give 40/18 = 2 with remainder 4, so MaxPage is 3; no
            // records give MaxPage 0 and the label reads "1 / 0".
            int num = this.RecordCount / this.PageSize;
            int num2 = (this.RecordCount % this.PageSize) > 0 ? 1 : 0;
            this.MaxPage = num + num2;
            this.lbCurrPage.Text = "1 / " + this.MaxPage;
            this.MoneyInitData(1);
        }

        private void InitData()
        {
            this.mUser = this.bUser.GetModel(this.UserId);
            this.lbTitle.Text = "当前会员:" + this.mUser.UserName + "       累计充值:" + kk.GetMoneyCount(this.UserId, true) + "       累计消费:" + kk.GetMoneyCount(this.UserId, false) + "       当前余额:" + kk.GetUsedMoney(this.UserId);
        }

        private void LsvHeight()
        {
            // A 1x20 image list makes Details rows at least 20 pixels tall; every item uses image
            // index 0.
            ImageList list = new ImageList
            {
                ImageSize = new System.Drawing.Size(1, 20)
            };
            this.lvMoney.SmallImageList = list;
        }

        private void MoneyInitData(int pageId)
        {
            string[] items;
            bool flag = true;
            this.lvMoney.Items.Clear();
            for (int i = 0; i < this.MoneyList.Count; i++)
            {
                if (flag)
                {
                    // On the first pass i jumps straight to the page's first index, e.g. page 3
                    // starts at 36 and covers 36 to 53, which for 40 records ends at 39 when the
                    // Count bound stops the loop.
                    i = this.PageSize * (pageId - 1);
                    flag = false;
                }
                if ((i >= (this.PageSize * (pageId - 1))) && (i <= ((this.PageSize * (pageId - 1)) + (this.PageSize - 1))))
                {
                    ListViewItem item = new ListViewItem(this.GetMoneyItem(this.MoneyList[i]), 0);
                    this.lvMoney.Items.Add(item);
                }
                // Leaves the loop on the first index past the page, so later records are not
                // visited.
                if (i > ((this.PageSize * (pageId - 1)) + (this.PageSize - 1)))
                {
                    break;
                }
            }
            // With no records, one placeholder row shows the user's AddDate with "注册" and "0元"; it
            // has only four cells, so the remark column stays empty.
            if (this.MoneyList.Count == 0)
            {
                items = new string[] { "", this.mUser.AddDate.ToString(), "注册", "0元" };
                ListViewItem item2 = new ListViewItem(items, 0);
                this.lvMoney.Items.Add(item2);
            }
        }

        public string[] GetMoneyItem(Velrorix.Model.M_UserMoney mMoney)
        {
            // Cells follow the column order set in Load; the type reads "充值" only when IsAdd's
            // string form is exactly "1", otherwise "消费".
            return new string[] { mMoney.Id.ToString(), mMoney.AddDate.ToString(), (mMoney.IsAdd.ToString() == "1") ? "充值" : "消费", mMoney.MoneyChang.ToString() + "元", mMoney.MoneyBrief };
        }

        private void FourButton(string Action)
        {
            // The current page is parsed from the text before '/', e.g. "2 / 3" gives 2.
            string[] strArray = this.lbCurrPage.Text.Split(new char[] { '/' });
            int num2 = Convert.ToInt32(strArray[0].Trim());
            int num = 0;
            // Start and End jump to 1 and MaxPage; Previous and Next are clamped so the page stays
            // between 1 and MaxPage; any other Action leaves num at 0.
            if (Action == "Start")
            {
                num = 1;
            }
            else if (Action == "Previous")
            {
                if (num2 > 1)
                {
                    num = num2 - 1;
                }
                else
                {
                    num = num2;
                }
            }
            else if (Action == "Next")
            {
                if (num2 < this.MaxPage)
                {
                    num = num2 + 1;
                }
                else
                {
                    num = num2;
                }
            }
            else if (Action == "End")
            {
                num = this.MaxPage;
            }
            // Rewritten in the same "N / M" form the parse above expects, then the page is redrawn
            // from MoneyList.
            this.lbCurrPage.Text = num + " / " + this.MaxPage;
            this.MoneyInitData(num);
        }

        private void jPbShowStart_Click(object sender, EventArgs e)
        {
            this.FourButton("Start");
        }

        private void jPbPrevious_Click(object sender, EventArgs e)
        {
            this.FourButton("Previous");
        }

        private void jPbNext_Click(object sender, EventArgs e)
        {
            this.FourButton("Next");
        }

        private void jPbEnd_Click(object sender, EventArgs e)
        {
            this.FourButton("End");
        }

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMoney));
            this.panTop = new Panel();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.lvMoney = new ListView();
            this.panel3 = new Panel();
            this.lbTitle = new Label();
            this.lbCurrPage = new Label();
            this.panel2 = new Panel();
            this.jPbEnd = new JPbShow();
            this.jPbNext = new JPbShow();
            this.jPbPrevious = new JPbShow();
            this.jPbShowStart = new JPbShow();
            this.jpbClose = new JPbShow();
            this.panTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShowStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.label1);
            this.panTop.Controls.Add(this.jpbClose);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(600, 36);
            this.panTop.TabIndex = 1;
            this.panTop.MouseDown += new MouseEventHandler(this.panTop_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(134)))), ((int)(((byte)(199)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "更多消费记录";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lvMoney);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 454);
            this.panel1.TabIndex = 2;
            // 
            // lvMoney
            // 
            this.lvMoney.Dock = DockStyle.Fill;
            this.lvMoney.HeaderStyle = ColumnHeaderStyle.None;
            this.lvMoney.Location = new System.Drawing.Point(0, 26);
            this.lvMoney.MultiSelect = false;
            this.lvMoney.Name = "lvMoney";
            this.lvMoney.Size = new System.Drawing.Size(600, 383);
            this.lvMoney.TabIndex = 123;
            this.lvMoney.UseCompatibleStateImageBehavior = false;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.lbTitle);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 26);
            this.panel3.TabIndex = 124;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.lbTitle.Location = new System.Drawing.Point(17, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(53, 12);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "头部文字";
            // 
            // lbCurrPage
            // 
            this.lbCurrPage.AutoSize = true;
            this.lbCurrPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.lbCurrPage.Location = new System.Drawing.Point(275, 15);
            this.lbCurrPage.Name = "lbCurrPage";
            this.lbCurrPage.Size = new System.Drawing.Size(11, 12);
            this.lbCurrPage.TabIndex = 5;
            this.lbCurrPage.Text = "1";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lbCurrPage);
            this.panel2.Controls.Add(this.jPbEnd);
            this.panel2.Controls.Add(this.jPbNext);
            this.panel2.Controls.Add(this.jPbPrevious);
            this.panel2.Controls.Add(this.jPbShowStart);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 409);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 45);
            this.panel2.TabIndex = 125;
            // 
            // jPbEnd
            // 
            this.jPbEnd.Image = ((System.Drawing.Image)(resources.GetObject("jPbEnd.Image")));
            this.jPbEnd.Location = new System.Drawing.Point(418, 9);
            this.jPbEnd.Name = "jPbEnd";
            this.jPbEnd.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbEnd.PicDown")));
            this.jPbEnd.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbEnd.PicEnter")));
            this.jPbEnd.Size = new System.Drawing.Size(80, 22);
            this.jPbEnd.SizeMode = PictureBoxSizeMode.AutoSize;
            this.jPbEnd.TabIndex = 9;
            this.jPbEnd.TabStop = false;
            this.jPbEnd.Click += new System.EventHandler(this.jPbEnd_Click);
            // 
            // jPbNext
            // 
            this.jPbNext.Image = ((System.Drawing.Image)(resources.GetObject("jPbNext.Image")));
            this.jPbNext.Location = new System.Drawing.Point(335, 10);
            this.jPbNext.Name = "jPbNext";
            this.jPbNext.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbNext.PicDown")));
            this.jPbNext.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbNext.PicEnter")));
            this.jPbNext.Size = new System.Drawing.Size(80, 22);
            this.jPbNext.SizeMode = PictureBoxSizeMode.AutoSize;
            this.jPbNext.TabIndex = 8;
            this.jPbNext.TabStop = false;
            this.jPbNext.Click += new System.EventHandler(this.jPbNext_Click);
            // 
            // jPbPrevious
            // 
            this.jPbPrevious.Image = ((System.Drawing.Image)(resources.GetObject("jPbPrevious.Image")));
            this.jPbPrevious.Location = new System.Drawing.Point(168, 10);
            this.jPbPrevious.Name = "jPbPrevious";
            this.jPbPrevious.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbPrevious.PicDown")));
            this.jPbPrevious.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbPrevious.PicEnter")));
            this.jPbPrevious.Size = new System.Drawing.Size(80, 22);
            this.jPbPrevious.SizeMode = PictureBoxSizeMode.AutoSize;
            this.jPbPrevious.TabIndex = 7;
            this.jPbPrevious.TabStop = false;
            this.jPbPrevious.Click += new System.EventHandler(this.jPbPrevious_Click);
            // 
            // jPbShowStart
            // 
            this.jPbShowStart.Image = ((System.Drawing.Image)(resources.GetObject("jPbShowStart.Image")));
            this.jPbShowStart.Location = new System.Drawing.Point(85, 10);
            this.jPbShowStart.Name = "jPbShowStart";
            this.jPbShowStart.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShowStart.PicDown")));
            this.jPbShowStart.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShowStart.PicEnter")));
            this.jPbShowStart.Size = new System.Drawing.Size(80, 22);
            this.jPbShowStart.SizeMode = PictureBoxSizeMode.AutoSize;
            this.jPbShowStart.TabIndex = 6;
            this.jPbShowStart.TabStop = false;
            this.jPbShowStart.Click += new System.EventHandler(this.jPbShowStart_Click);
            // 
            // jpbClose
            // 
            this.jpbClose.Image = ((System.Drawing.Image)(resources.GetObject("jpbClose.Image")));
            this.jpbClose.Location = new System.Drawing.Point(554, 1);
            this.jpbClose.Name = "jpbClose";
            this.jpbClose.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbClose.PicDown")));
            this.jpbClose.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbClose.PicEnter")));
            this.jpbClose.Size = new System.Drawing.Size(44, 34);
            this.jpbClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.jpbClose.TabIndex = 33;
            this.jpbClose.TabStop = false;
            this.jpbClose.Click += new System.EventHandler(this.jpbClose_Click);
            // 
            // UserMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panTop);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "UserMoney";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "UserMoney";
            this.Load += new System.EventHandler(this.UserMoney_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShowStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbClose)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was set; base.Dispose then releases the form and
            // its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
