namespace ShopSystem
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panBody = new System.Windows.Forms.Panel();
            this.panMainTop = new System.Windows.Forms.Panel();
            this.lbScoreProduct = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.lbProduct = new System.Windows.Forms.Label();
            this.lbHelp = new System.Windows.Forms.Label();
            this.lbSetList = new System.Windows.Forms.Label();
            this.lbJSQ = new System.Windows.Forms.Label();
            this.lbUpdate = new System.Windows.Forms.Label();
            this.jPbClose = new JPbShow();
            this.jpbMix = new JPbShow();
            this.jPbShow6 = new JPbShow();
            this.jPbSetConfig = new JPbShow();
            this.jPbShow3 = new JPbShow();
            this.jPbShow1 = new JPbShow();
            this.jPbShow4 = new JPbShow();
            this.jPbShow2 = new JPbShow();
            this.jPbShow5 = new JPbShow();
            this.panMainTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSetConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow5)).BeginInit();
            this.SuspendLayout();
            // 
            // panBody
            // 
            this.panBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBody.Location = new System.Drawing.Point(0, 96);
            this.panBody.Name = "panBody";
            this.panBody.Size = new System.Drawing.Size(952, 587);
            this.panBody.TabIndex = 22;
            // 
            // panMainTop
            // 
            this.panMainTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainTop.BackgroundImage")));
            this.panMainTop.Controls.Add(this.lbScoreProduct);
            this.panMainTop.Controls.Add(this.lbMark);
            this.panMainTop.Controls.Add(this.lbProduct);
            this.panMainTop.Controls.Add(this.lbHelp);
            this.panMainTop.Controls.Add(this.lbSetList);
            this.panMainTop.Controls.Add(this.lbJSQ);
            this.panMainTop.Controls.Add(this.lbUpdate);
            this.panMainTop.Controls.Add(this.jPbClose);
            this.panMainTop.Controls.Add(this.jpbMix);
            this.panMainTop.Controls.Add(this.jPbShow6);
            this.panMainTop.Controls.Add(this.jPbSetConfig);
            this.panMainTop.Controls.Add(this.jPbShow3);
            this.panMainTop.Controls.Add(this.jPbShow1);
            this.panMainTop.Controls.Add(this.jPbShow4);
            this.panMainTop.Controls.Add(this.jPbShow2);
            this.panMainTop.Controls.Add(this.jPbShow5);
            this.panMainTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMainTop.Location = new System.Drawing.Point(0, 0);
            this.panMainTop.Name = "panMainTop";
            this.panMainTop.Size = new System.Drawing.Size(952, 96);
            this.panMainTop.TabIndex = 0;
            this.panMainTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panMainTop_MouseDown);
            // 
            // lbScoreProduct
            // 
            this.lbScoreProduct.AutoSize = true;
            this.lbScoreProduct.BackColor = System.Drawing.Color.FromArgb(17, 131, 191);
            this.lbScoreProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbScoreProduct.ForeColor = System.Drawing.Color.White;
            this.lbScoreProduct.Location = new System.Drawing.Point(764, 72);
            this.lbScoreProduct.Name = "lbScoreProduct";
            this.lbScoreProduct.Size = new System.Drawing.Size(77, 12);
            this.lbScoreProduct.TabIndex = 39;
            this.lbScoreProduct.Text = "积分商品管理";
            this.lbScoreProduct.Click += new System.EventHandler(this.lbScoreProduct_Click);
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.BackColor = System.Drawing.Color.FromArgb(17, 131, 191);
            this.lbMark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMark.ForeColor = System.Drawing.Color.White;
            this.lbMark.Location = new System.Drawing.Point(873, 72);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(41, 12);
            this.lbMark.TabIndex = 38;
            this.lbMark.Text = "备忘录";
            this.lbMark.Click += new System.EventHandler(this.lbMark_Click);
            // 
            // lbProduct
            // 
            this.lbProduct.AutoSize = true;
            this.lbProduct.BackColor = System.Drawing.Color.FromArgb(17, 131, 191);
            this.lbProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbProduct.ForeColor = System.Drawing.Color.White;
            this.lbProduct.Location = new System.Drawing.Point(764, 27);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new System.Drawing.Size(53, 12);
            this.lbProduct.TabIndex = 40;
            this.lbProduct.Text = "分类管理";
            this.lbProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // lbHelp
            // 
            this.lbHelp.AutoSize = true;
            this.lbHelp.BackColor = System.Drawing.Color.FromArgb(28, 141, 199);
            this.lbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHelp.ForeColor = System.Drawing.Color.White;
            this.lbHelp.Location = new System.Drawing.Point(764, 9);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(53, 12);
            this.lbHelp.TabIndex = 37;
            this.lbHelp.Text = "在线帮助";
            this.lbHelp.Click += new System.EventHandler(this.lbHelp_Click);
            // 
            // lbSetList
            // 
            this.lbSetList.AutoSize = true;
            this.lbSetList.BackColor = System.Drawing.Color.White;
            this.lbSetList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSetList.Location = new System.Drawing.Point(831, 45);
            this.lbSetList.Name = "lbSetList";
            this.lbSetList.Size = new System.Drawing.Size(29, 12);
            this.lbSetList.TabIndex = 36;
            this.lbSetList.Text = "选项";
            this.lbSetList.Click += new System.EventHandler(this.lbSetList_Click);
            // 
            // lbJSQ
            // 
            this.lbJSQ.AutoSize = true;
            this.lbJSQ.BackColor = System.Drawing.Color.White;
            this.lbJSQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbJSQ.Location = new System.Drawing.Point(872, 45);
            this.lbJSQ.Name = "lbJSQ";
            this.lbJSQ.Size = new System.Drawing.Size(41, 12);
            this.lbJSQ.TabIndex = 35;
            this.lbJSQ.Text = "计算器";
            this.lbJSQ.Click += new System.EventHandler(this.lbJSQ_Click);
            // 
            // lbUpdate
            // 
            this.lbUpdate.AutoSize = true;
            this.lbUpdate.BackColor = System.Drawing.Color.White;
            this.lbUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUpdate.Location = new System.Drawing.Point(764, 45);
            this.lbUpdate.Name = "lbUpdate";
            this.lbUpdate.Size = new System.Drawing.Size(53, 12);
            this.lbUpdate.TabIndex = 33;
            this.lbUpdate.Text = "在线升级";
            this.lbUpdate.Click += new System.EventHandler(this.lbUpdate_Click);
            // 
            // jPbClose
            // 
            this.jPbClose.Image = ((System.Drawing.Image)(resources.GetObject("jPbClose.Image")));
            this.jPbClose.Location = new System.Drawing.Point(907, 3);
            this.jPbClose.Name = "jPbClose";
            this.jPbClose.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbClose.PicDown")));
            this.jPbClose.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbClose.PicEnter")));
            this.jPbClose.Size = new System.Drawing.Size(42, 21);
            this.jPbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbClose.TabIndex = 32;
            this.jPbClose.TabStop = false;
            this.jPbClose.Click += new System.EventHandler(this.jPbClose_Click);
            // 
            // jpbMix
            // 
            this.jpbMix.Image = ((System.Drawing.Image)(resources.GetObject("jpbMix.Image")));
            this.jpbMix.Location = new System.Drawing.Point(875, 3);
            this.jpbMix.Name = "jpbMix";
            this.jpbMix.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbMix.PicDown")));
            this.jpbMix.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbMix.PicEnter")));
            this.jpbMix.Size = new System.Drawing.Size(32, 21);
            this.jpbMix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbMix.TabIndex = 31;
            this.jpbMix.TabStop = false;
            this.jpbMix.Click += new System.EventHandler(this.jpbMix_Click);
            // 
            // jPbShow6
            // 
            this.jPbShow6.Image = ((System.Drawing.Image)(resources.GetObject("jPbShow6.Image")));
            this.jPbShow6.Location = new System.Drawing.Point(634, 1);
            this.jPbShow6.Name = "jPbShow6";
            this.jPbShow6.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShow6.PicDown")));
            this.jPbShow6.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShow6.PicEnter")));
            this.jPbShow6.Size = new System.Drawing.Size(88, 94);
            this.jPbShow6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShow6.TabIndex = 28;
            this.jPbShow6.TabStop = false;
            this.jPbShow6.Click += new System.EventHandler(this.jPbShow6_Click);
            // 
            // jPbSetConfig
            // 
            this.jPbSetConfig.Image = ((System.Drawing.Image)(resources.GetObject("jPbSetConfig.Image")));
            this.jPbSetConfig.Location = new System.Drawing.Point(846, 3);
            this.jPbSetConfig.Name = "jPbSetConfig";
            this.jPbSetConfig.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbSetConfig.PicDown")));
            this.jPbSetConfig.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbSetConfig.PicEnter")));
            this.jPbSetConfig.Size = new System.Drawing.Size(29, 21);
            this.jPbSetConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbSetConfig.TabIndex = 30;
            this.jPbSetConfig.TabStop = false;
            this.jPbSetConfig.Click += new System.EventHandler(this.jPbSetConfig_Click);
            // 
            // jPbShow3
            // 
            this.jPbShow3.Image = ((System.Drawing.Image)(resources.GetObject("jPbShow3.Image")));
            this.jPbShow3.Location = new System.Drawing.Point(370, 1);
            this.jPbShow3.Name = "jPbShow3";
            this.jPbShow3.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShow3.PicDown")));
            this.jPbShow3.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShow3.PicEnter")));
            this.jPbShow3.Size = new System.Drawing.Size(88, 94);
            this.jPbShow3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShow3.TabIndex = 25;
            this.jPbShow3.TabStop = false;
            this.jPbShow3.Click += new System.EventHandler(this.jPbShow3_Click);
            // 
            // jPbShow1
            // 
            this.jPbShow1.Image = ((System.Drawing.Image)(resources.GetObject("jPbShow1.Image")));
            this.jPbShow1.Location = new System.Drawing.Point(194, 1);
            this.jPbShow1.Name = "jPbShow1";
            this.jPbShow1.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShow1.PicDown")));
            this.jPbShow1.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShow1.PicEnter")));
            this.jPbShow1.Size = new System.Drawing.Size(88, 94);
            this.jPbShow1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShow1.TabIndex = 23;
            this.jPbShow1.TabStop = false;
            this.jPbShow1.Click += new System.EventHandler(this.jPbShow1_Click);
            // 
            // jPbShow4
            // 
            this.jPbShow4.Image = ((System.Drawing.Image)(resources.GetObject("jPbShow4.Image")));
            this.jPbShow4.Location = new System.Drawing.Point(458, 1);
            this.jPbShow4.Name = "jPbShow4";
            this.jPbShow4.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShow4.PicDown")));
            this.jPbShow4.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShow4.PicEnter")));
            this.jPbShow4.Size = new System.Drawing.Size(88, 94);
            this.jPbShow4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShow4.TabIndex = 26;
            this.jPbShow4.TabStop = false;
            this.jPbShow4.Click += new System.EventHandler(this.jPbShow4_Click);
            // 
            // jPbShow2
            // 
            this.jPbShow2.Image = ((System.Drawing.Image)(resources.GetObject("jPbShow2.Image")));
            this.jPbShow2.Location = new System.Drawing.Point(282, 1);
            this.jPbShow2.Name = "jPbShow2";
            this.jPbShow2.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShow2.PicDown")));
            this.jPbShow2.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShow2.PicEnter")));
            this.jPbShow2.Size = new System.Drawing.Size(88, 94);
            this.jPbShow2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShow2.TabIndex = 24;
            this.jPbShow2.TabStop = false;
            this.jPbShow2.Click += new System.EventHandler(this.jPbShow2_Click);
            // 
            // jPbShow5
            // 
            this.jPbShow5.Image = ((System.Drawing.Image)(resources.GetObject("jPbShow5.Image")));
            this.jPbShow5.Location = new System.Drawing.Point(546, 1);
            this.jPbShow5.Name = "jPbShow5";
            this.jPbShow5.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShow5.PicDown")));
            this.jPbShow5.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShow5.PicEnter")));
            this.jPbShow5.Size = new System.Drawing.Size(88, 94);
            this.jPbShow5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShow5.TabIndex = 27;
            this.jPbShow5.TabStop = false;
            this.jPbShow5.Click += new System.EventHandler(this.jPbShow5_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 683);
            this.Controls.Add(this.panBody);
            this.Controls.Add(this.panMainTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "黄金管家";
            this.TransparencyKey = System.Drawing.Color.FromArgb(253, 0, 251);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panMainTop.ResumeLayout(false);
            this.panMainTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSetConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panBody;
        private JPbShow jPbShow1;
        private JPbShow jPbShow2;
        private JPbShow jPbShow6;
        private JPbShow jPbShow5;
        private JPbShow jPbShow4;
        private JPbShow jPbShow3;
        private JPbShow jPbClose;
        private JPbShow jpbMix;
        private JPbShow jPbSetConfig;
        private System.Windows.Forms.Label lbJSQ;
        private System.Windows.Forms.Label lbUpdate;
        private System.Windows.Forms.Label lbSetList;
        public System.Windows.Forms.Panel panMainTop;
        private System.Windows.Forms.Label lbHelp;
        private System.Windows.Forms.Label lbMark;
        private System.Windows.Forms.Label lbProduct;
        private System.Windows.Forms.Label lbScoreProduct;
    }
}
