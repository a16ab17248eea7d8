namespace ShopSystem.Sell
{
    partial class SellList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellList));
            this.lvSell = new System.Windows.Forms.ListView();
            this.cmsUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.jPbShow4 = new ShopSystem.JPbShow();
            this.jPbMonth = new ShopSystem.JPbShow();
            this.jPbWeek = new ShopSystem.JPbShow();
            this.jPbDay = new ShopSystem.JPbShow();
            this.BottomMsg = new System.Windows.Forms.StatusStrip();
            this.BottomlbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbCurrPage = new System.Windows.Forms.Label();
            this.jPbEnd = new ShopSystem.JPbShow();
            this.jPbNext = new ShopSystem.JPbShow();
            this.jPbPrevious = new ShopSystem.JPbShow();
            this.jPbShowStart = new ShopSystem.JPbShow();
            this.cmsUser.SuspendLayout();
            this.panel1.SuspendLayout();
            this.BottomMsg.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShowStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbDay)).BeginInit();
            this.SuspendLayout();
            // 
            // lvSell
            // 
            this.lvSell.ContextMenuStrip = this.cmsUser;
            this.lvSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSell.Location = new System.Drawing.Point(0, 37);
            this.lvSell.Name = "lvSell";
            this.lvSell.Size = new System.Drawing.Size(932, 497);
            this.lvSell.TabIndex = 15;
            this.lvSell.UseCompatibleStateImageBehavior = false;
            // 
            // cmsUser
            // 
            this.cmsUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete});
            this.cmsUser.Name = "cmsUser";
            this.cmsUser.Size = new System.Drawing.Size(143, 26);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(142, 22);
            this.tsmDelete.Text = "删除消费记录";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.tbSearch);
            this.panel1.Controls.Add(this.jPbShow4);
            this.panel1.Controls.Add(this.jPbMonth);
            this.panel1.Controls.Add(this.jPbWeek);
            this.panel1.Controls.Add(this.jPbDay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(932, 37);
            this.panel1.TabIndex = 16;
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbSearch.Location = new System.Drawing.Point(718, 9);
            this.tbSearch.Multiline = true;
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(100, 22);
            this.tbSearch.TabIndex = 26;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // jPbShow4
            // 
            this.jPbShow4.Image = ((System.Drawing.Image)(resources.GetObject("jPbShow4.Image")));
            this.jPbShow4.Location = new System.Drawing.Point(649, 9);
            this.jPbShow4.Name = "jPbShow4";
            this.jPbShow4.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShow4.PicDown")));
            this.jPbShow4.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShow4.PicEnter")));
            this.jPbShow4.Size = new System.Drawing.Size(80, 22);
            this.jPbShow4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShow4.TabIndex = 25;
            this.jPbShow4.TabStop = false;
            // 
            // jPbMonth
            // 
            this.jPbMonth.Image = ((System.Drawing.Image)(resources.GetObject("jPbMonth.Image")));
            this.jPbMonth.Location = new System.Drawing.Point(184, 10);
            this.jPbMonth.Name = "jPbMonth";
            this.jPbMonth.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbMonth.PicDown")));
            this.jPbMonth.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbMonth.PicEnter")));
            this.jPbMonth.Size = new System.Drawing.Size(80, 22);
            this.jPbMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbMonth.TabIndex = 10;
            this.jPbMonth.TabStop = false;
            this.jPbMonth.Click += new System.EventHandler(this.jPbMonth_Click);
            // 
            // jPbWeek
            // 
            this.jPbWeek.Image = ((System.Drawing.Image)(resources.GetObject("jPbWeek.Image")));
            this.jPbWeek.Location = new System.Drawing.Point(98, 10);
            this.jPbWeek.Name = "jPbWeek";
            this.jPbWeek.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbWeek.PicDown")));
            this.jPbWeek.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbWeek.PicEnter")));
            this.jPbWeek.Size = new System.Drawing.Size(80, 22);
            this.jPbWeek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbWeek.TabIndex = 9;
            this.jPbWeek.TabStop = false;
            this.jPbWeek.Click += new System.EventHandler(this.jPbWeek_Click);
            // 
            // jPbDay
            // 
            this.jPbDay.Image = ((System.Drawing.Image)(resources.GetObject("jPbDay.Image")));
            this.jPbDay.Location = new System.Drawing.Point(12, 9);
            this.jPbDay.Name = "jPbDay";
            this.jPbDay.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbDay.PicDown")));
            this.jPbDay.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbDay.PicEnter")));
            this.jPbDay.Size = new System.Drawing.Size(80, 22);
            this.jPbDay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbDay.TabIndex = 8;
            this.jPbDay.TabStop = false;
            this.jPbDay.Click += new System.EventHandler(this.jPbDay_Click);
            // 
            // BottomMsg
            // 
            this.BottomMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomMsg.BackgroundImage")));
            this.BottomMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BottomlbMsg});
            this.BottomMsg.Location = new System.Drawing.Point(0, 575);
            this.BottomMsg.Name = "BottomMsg";
            this.BottomMsg.Size = new System.Drawing.Size(932, 22);
            this.BottomMsg.TabIndex = 17;
            this.BottomMsg.Text = "statusStrip1";
            // 
            // BottomlbMsg
            // 
            this.BottomlbMsg.Name = "BottomlbMsg";
            this.BottomlbMsg.Size = new System.Drawing.Size(0, 17);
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
            this.panel2.Location = new System.Drawing.Point(0, 534);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(932, 41);
            this.panel2.TabIndex = 18;
            // 
            // lbCurrPage
            // 
            this.lbCurrPage.AutoSize = true;
            this.lbCurrPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.lbCurrPage.Location = new System.Drawing.Point(450, 15);
            this.lbCurrPage.Name = "lbCurrPage";
            this.lbCurrPage.Size = new System.Drawing.Size(11, 12);
            this.lbCurrPage.TabIndex = 10;
            this.lbCurrPage.Text = "1";
            // 
            // jPbEnd
            // 
            this.jPbEnd.Image = ((System.Drawing.Image)(resources.GetObject("jPbEnd.Image")));
            this.jPbEnd.Location = new System.Drawing.Point(593, 9);
            this.jPbEnd.Name = "jPbEnd";
            this.jPbEnd.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbEnd.PicDown")));
            this.jPbEnd.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbEnd.PicEnter")));
            this.jPbEnd.Size = new System.Drawing.Size(80, 22);
            this.jPbEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbEnd.TabIndex = 14;
            this.jPbEnd.TabStop = false;
            this.jPbEnd.Click += new System.EventHandler(this.jPbEnd_Click);
            // 
            // jPbNext
            // 
            this.jPbNext.Image = ((System.Drawing.Image)(resources.GetObject("jPbNext.Image")));
            this.jPbNext.Location = new System.Drawing.Point(510, 10);
            this.jPbNext.Name = "jPbNext";
            this.jPbNext.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbNext.PicDown")));
            this.jPbNext.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbNext.PicEnter")));
            this.jPbNext.Size = new System.Drawing.Size(80, 22);
            this.jPbNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbNext.TabIndex = 13;
            this.jPbNext.TabStop = false;
            this.jPbNext.Click += new System.EventHandler(this.jPbNext_Click);
            // 
            // jPbPrevious
            // 
            this.jPbPrevious.Image = ((System.Drawing.Image)(resources.GetObject("jPbPrevious.Image")));
            this.jPbPrevious.Location = new System.Drawing.Point(343, 10);
            this.jPbPrevious.Name = "jPbPrevious";
            this.jPbPrevious.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbPrevious.PicDown")));
            this.jPbPrevious.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbPrevious.PicEnter")));
            this.jPbPrevious.Size = new System.Drawing.Size(80, 22);
            this.jPbPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbPrevious.TabIndex = 12;
            this.jPbPrevious.TabStop = false;
            this.jPbPrevious.Click += new System.EventHandler(this.jPbPrevious_Click);
            // 
            // jPbShowStart
            // 
            this.jPbShowStart.Image = ((System.Drawing.Image)(resources.GetObject("jPbShowStart.Image")));
            this.jPbShowStart.Location = new System.Drawing.Point(260, 10);
            this.jPbShowStart.Name = "jPbShowStart";
            this.jPbShowStart.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbShowStart.PicDown")));
            this.jPbShowStart.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbShowStart.PicEnter")));
            this.jPbShowStart.Size = new System.Drawing.Size(80, 22);
            this.jPbShowStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbShowStart.TabIndex = 11;
            this.jPbShowStart.TabStop = false;
            this.jPbShowStart.Click += new System.EventHandler(this.jPbShowStart_Click);
            // 
            // SellList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 597);
            this.Controls.Add(this.lvSell);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.BottomMsg);
            this.Controls.Add(this.panel1);
            this.Name = "SellList";
            this.Text = "SellList";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(0)))), ((int)(((byte)(251)))));
            this.Load += new System.EventHandler(this.SellList_Load);
            this.cmsUser.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.BottomMsg.ResumeLayout(false);
            this.BottomMsg.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShowStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbShow4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvSell;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip BottomMsg;
        private System.Windows.Forms.ToolStripStatusLabel BottomlbMsg;
        private JPbShow jPbShow4;
        private JPbShow jPbMonth;
        private JPbShow jPbWeek;
        private JPbShow jPbDay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbCurrPage;
        private JPbShow jPbEnd;
        private JPbShow jPbNext;
        private JPbShow jPbPrevious;
        private JPbShow jPbShowStart;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.ContextMenuStrip cmsUser;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
    }
}
