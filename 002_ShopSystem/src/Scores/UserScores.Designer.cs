namespace ShopSystem.Scores
{
    partial class UserScores
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserScores));
            this.panTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.jpbClose = new JPbShow();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvMoney = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbCurrPage = new System.Windows.Forms.Label();
            this.jPbEnd = new JPbShow();
            this.jPbNext = new JPbShow();
            this.jPbPrevious = new JPbShow();
            this.jPbShowStart = new JPbShow();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShowStart)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.label1);
            this.panTop.Controls.Add(this.jpbClose);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(600, 36);
            this.panTop.TabIndex = 1;
            this.panTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(134)))), ((int)(((byte)(199)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "更多积分兑换记录";
            // 
            // jpbClose
            // 
            this.jpbClose.Image = ((System.Drawing.Image)(resources.GetObject("jpbClose.Image")));
            this.jpbClose.Location = new System.Drawing.Point(554, 1);
            this.jpbClose.Name = "jpbClose";
            this.jpbClose.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbClose.PicDown")));
            this.jpbClose.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbClose.PicEnter")));
            this.jpbClose.Size = new System.Drawing.Size(44, 34);
            this.jpbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbClose.TabIndex = 33;
            this.jpbClose.TabStop = false;
            this.jpbClose.Click += new System.EventHandler(this.jpbClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lvMoney);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 454);
            this.panel1.TabIndex = 2;
            // 
            // lvMoney
            // 
            this.lvMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMoney.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvMoney.Location = new System.Drawing.Point(0, 26);
            this.lvMoney.MultiSelect = false;
            this.lvMoney.Name = "lvMoney";
            this.lvMoney.Size = new System.Drawing.Size(600, 383);
            this.lvMoney.TabIndex = 123;
            this.lvMoney.UseCompatibleStateImageBehavior = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lbCurrPage);
            this.panel2.Controls.Add(this.jPbEnd);
            this.panel2.Controls.Add(this.jPbNext);
            this.panel2.Controls.Add(this.jPbPrevious);
            this.panel2.Controls.Add(this.jPbShowStart);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 409);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 45);
            this.panel2.TabIndex = 125;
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
            // jPbEnd
            // 
            this.jPbEnd.Image = ((System.Drawing.Image)(resources.GetObject("jPbEnd.Image")));
            this.jPbEnd.Location = new System.Drawing.Point(418, 9);
            this.jPbEnd.Name = "jPbEnd";
            this.jPbEnd.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbEnd.PicDown")));
            this.jPbEnd.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbEnd.PicEnter")));
            this.jPbEnd.Size = new System.Drawing.Size(80, 22);
            this.jPbEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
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
            this.jPbNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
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
            this.jPbPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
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
            this.jPbShowStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShowStart.TabIndex = 6;
            this.jPbShowStart.TabStop = false;
            this.jPbShowStart.Click += new System.EventHandler(this.jPbShowStart_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.lbTitle);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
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
            // UserScores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserScores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UserMoney";
            this.Load += new System.EventHandler(this.UserMoney_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShowStart)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private JPbShow jpbClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvMoney;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbCurrPage;
        private System.Windows.Forms.Panel panel2;
        private JPbShow jPbPrevious;
        private JPbShow jPbShowStart;
        private JPbShow jPbEnd;
        private JPbShow jPbNext;
    }
}
