namespace ShopSystem.ConfigForm
{
    partial class SetList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetList));
            this.panTop = new System.Windows.Forms.Panel();
            this.panBottom = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbChu = new System.Windows.Forms.Label();
            this.lbRu = new System.Windows.Forms.Label();
            this.lbBossControl = new System.Windows.Forms.Label();
            this.lbPassWord = new System.Windows.Forms.Label();
            this.panContent = new System.Windows.Forms.Panel();
            this.lbDiscount = new System.Windows.Forms.Label();
            this.jpbClose = new JPbShow();
            this.lbError = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.jpbClose);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(600, 36);
            this.panTop.TabIndex = 0;
            this.panTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            // 
            // panBottom
            // 
            this.panBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panBottom.BackgroundImage")));
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 453);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(600, 12);
            this.panBottom.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.lbError);
            this.panel3.Controls.Add(this.lbDiscount);
            this.panel3.Controls.Add(this.lbChu);
            this.panel3.Controls.Add(this.lbRu);
            this.panel3.Controls.Add(this.lbBossControl);
            this.panel3.Controls.Add(this.lbPassWord);
            this.panel3.Controls.Add(this.panContent);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 417);
            this.panel3.TabIndex = 2;
            // 
            // lbChu
            // 
            this.lbChu.AutoSize = true;
            this.lbChu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbChu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbChu.Location = new System.Drawing.Point(20, 386);
            this.lbChu.Name = "lbChu";
            this.lbChu.Size = new System.Drawing.Size(53, 12);
            this.lbChu.TabIndex = 6;
            this.lbChu.Text = "导出数据";
            this.lbChu.Visible = false;
            // 
            // lbRu
            // 
            this.lbRu.AutoSize = true;
            this.lbRu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbRu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRu.Location = new System.Drawing.Point(20, 355);
            this.lbRu.Name = "lbRu";
            this.lbRu.Size = new System.Drawing.Size(53, 12);
            this.lbRu.TabIndex = 5;
            this.lbRu.Text = "导入数据";
            this.lbRu.Visible = false;
            // 
            // lbBossControl
            // 
            this.lbBossControl.AutoSize = true;
            this.lbBossControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbBossControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBossControl.Location = new System.Drawing.Point(20, 58);
            this.lbBossControl.Name = "lbBossControl";
            this.lbBossControl.Size = new System.Drawing.Size(53, 12);
            this.lbBossControl.TabIndex = 3;
            this.lbBossControl.Text = "按键说明";
            this.lbBossControl.Click += new System.EventHandler(this.lbBossControl_Click);
            // 
            // lbPassWord
            // 
            this.lbPassWord.AutoSize = true;
            this.lbPassWord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbPassWord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPassWord.Location = new System.Drawing.Point(20, 25);
            this.lbPassWord.Name = "lbPassWord";
            this.lbPassWord.Size = new System.Drawing.Size(53, 12);
            this.lbPassWord.TabIndex = 1;
            this.lbPassWord.Text = "密码管理";
            this.lbPassWord.Click += new System.EventHandler(this.lbPassWord_Click);
            // 
            // panContent
            // 
            this.panContent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panContent.BackgroundImage")));
            this.panContent.Dock = System.Windows.Forms.DockStyle.Right;
            this.panContent.Location = new System.Drawing.Point(91, 0);
            this.panContent.Name = "panContent";
            this.panContent.Size = new System.Drawing.Size(509, 417);
            this.panContent.TabIndex = 0;
            // 
            // lbDiscount
            // 
            this.lbDiscount.AutoSize = true;
            this.lbDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDiscount.Location = new System.Drawing.Point(20, 88);
            this.lbDiscount.Name = "lbDiscount";
            this.lbDiscount.Size = new System.Drawing.Size(53, 12);
            this.lbDiscount.TabIndex = 7;
            this.lbDiscount.Text = "会员折扣";
            this.lbDiscount.Click += new System.EventHandler(this.lbDiscount_Click);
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
            // lbError
            // 
            this.lbError.AutoSize = true;
            this.lbError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbError.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbError.Location = new System.Drawing.Point(20, 120);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(53, 12);
            this.lbError.TabIndex = 8;
            this.lbError.Text = "错误还原";
            this.lbError.Click += new System.EventHandler(this.lbError_Click);
            // 
            // SetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 465);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SetList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SetList";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(0)))), ((int)(((byte)(251)))));
            this.Load += new System.EventHandler(this.SetList_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Panel panel3;
        private JPbShow jpbClose;
        private System.Windows.Forms.Panel panContent;
        private System.Windows.Forms.Label lbPassWord;
        private System.Windows.Forms.Label lbBossControl;
        private System.Windows.Forms.Label lbChu;
        private System.Windows.Forms.Label lbRu;
        private System.Windows.Forms.Label lbDiscount;
        private System.Windows.Forms.Label lbError;
    }
}
