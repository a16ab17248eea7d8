namespace ShopSystem.Sell
{
    partial class SellMark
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellMark));
            this.lvUser = new System.Windows.Forms.ListView();
            this.lvProduct = new System.Windows.Forms.ListView();
            this.tbUserSearch = new System.Windows.Forms.TextBox();
            this.tbProductSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbShowMsg = new System.Windows.Forms.Label();
            this.panTop = new System.Windows.Forms.Panel();
            this.pbGouProduct = new System.Windows.Forms.PictureBox();
            this.pbGouUser = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbShowError = new System.Windows.Forms.Label();
            this.BottomMsg = new System.Windows.Forms.StatusStrip();
            this.BottomlbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.jPbSellMark = new JPbShow();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouUser)).BeginInit();
            this.panel1.SuspendLayout();
            this.BottomMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSellMark)).BeginInit();
            this.SuspendLayout();
            // 
            // lvUser
            // 
            this.lvUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvUser.Location = new System.Drawing.Point(0, 37);
            this.lvUser.Name = "lvUser";
            this.lvUser.Size = new System.Drawing.Size(472, 433);
            this.lvUser.TabIndex = 1;
            this.lvUser.UseCompatibleStateImageBehavior = false;
            this.lvUser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvUser_MouseDoubleClick);
            this.lvUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvUser_KeyPress);
            this.lvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvUser_KeyDown);
            // 
            // lvProduct
            // 
            this.lvProduct.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvProduct.Location = new System.Drawing.Point(484, 37);
            this.lvProduct.Name = "lvProduct";
            this.lvProduct.Size = new System.Drawing.Size(472, 433);
            this.lvProduct.TabIndex = 2;
            this.lvProduct.UseCompatibleStateImageBehavior = false;
            this.lvProduct.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvProduct_MouseDoubleClick);
            this.lvProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvProduct_KeyPress);
            this.lvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvProduct_KeyDown);
            // 
            // tbUserSearch
            // 
            this.tbUserSearch.Location = new System.Drawing.Point(100, 9);
            this.tbUserSearch.Name = "tbUserSearch";
            this.tbUserSearch.Size = new System.Drawing.Size(119, 21);
            this.tbUserSearch.TabIndex = 3;
            this.tbUserSearch.TextChanged += new System.EventHandler(this.tbUserSearch_TextChanged);
            this.tbUserSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUserSearch_KeyDown);
            this.tbUserSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUserSearch_KeyPress);
            // 
            // tbProductSearch
            // 
            this.tbProductSearch.Location = new System.Drawing.Point(600, 8);
            this.tbProductSearch.Name = "tbProductSearch";
            this.tbProductSearch.Size = new System.Drawing.Size(119, 21);
            this.tbProductSearch.TabIndex = 4;
            this.tbProductSearch.TextChanged += new System.EventHandler(this.tbProductSearch_TextChanged);
            this.tbProductSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProductSearch_KeyDown);
            this.tbProductSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbProductSearch_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label1.Location = new System.Drawing.Point(11, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "筛选 用户信息";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label2.Location = new System.Drawing.Point(511, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "筛选 商品信息";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label3.Location = new System.Drawing.Point(11, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(365, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "提示：如果当前客户不是会员，请在会员中心添加一个 游客 的会员";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label4.Location = new System.Drawing.Point(502, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(191, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "例如：名称 商品简码 条形码 价格";
            // 
            // lbShowMsg
            // 
            this.lbShowMsg.AutoSize = true;
            this.lbShowMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.lbShowMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowMsg.ForeColor = System.Drawing.Color.Red;
            this.lbShowMsg.Location = new System.Drawing.Point(534, 15);
            this.lbShowMsg.Name = "lbShowMsg";
            this.lbShowMsg.Size = new System.Drawing.Size(57, 12);
            this.lbShowMsg.TabIndex = 12;
            this.lbShowMsg.Text = "记录信息";
            this.lbShowMsg.Visible = false;
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.pbGouProduct);
            this.panTop.Controls.Add(this.pbGouUser);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Controls.Add(this.tbUserSearch);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.tbProductSearch);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(956, 37);
            this.panTop.TabIndex = 14;
            // 
            // pbGouProduct
            // 
            this.pbGouProduct.Image = ((System.Drawing.Image)(resources.GetObject("pbGouProduct.Image")));
            this.pbGouProduct.Location = new System.Drawing.Point(725, 9);
            this.pbGouProduct.Name = "pbGouProduct";
            this.pbGouProduct.Size = new System.Drawing.Size(26, 18);
            this.pbGouProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGouProduct.TabIndex = 8;
            this.pbGouProduct.TabStop = false;
            this.pbGouProduct.Visible = false;
            // 
            // pbGouUser
            // 
            this.pbGouUser.Image = ((System.Drawing.Image)(resources.GetObject("pbGouUser.Image")));
            this.pbGouUser.Location = new System.Drawing.Point(225, 11);
            this.pbGouUser.Name = "pbGouUser";
            this.pbGouUser.Size = new System.Drawing.Size(26, 18);
            this.pbGouUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGouUser.TabIndex = 7;
            this.pbGouUser.TabStop = false;
            this.pbGouUser.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lbShowError);
            this.panel1.Controls.Add(this.jPbSellMark);
            this.panel1.Controls.Add(this.lbShowMsg);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 470);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(956, 84);
            this.panel1.TabIndex = 15;
            // 
            // lbShowError
            // 
            this.lbShowError.AutoSize = true;
            this.lbShowError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.lbShowError.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbShowError.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowError.ForeColor = System.Drawing.Color.Red;
            this.lbShowError.Location = new System.Drawing.Point(11, 15);
            this.lbShowError.Name = "lbShowError";
            this.lbShowError.Size = new System.Drawing.Size(57, 12);
            this.lbShowError.TabIndex = 14;
            this.lbShowError.Text = "记录信息";
            this.lbShowError.Visible = false;
            this.lbShowError.Click += new System.EventHandler(this.lbShowError_Click);
            // 
            // BottomMsg
            // 
            this.BottomMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomMsg.BackgroundImage")));
            this.BottomMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BottomlbMsg});
            this.BottomMsg.Location = new System.Drawing.Point(0, 554);
            this.BottomMsg.Name = "BottomMsg";
            this.BottomMsg.Size = new System.Drawing.Size(956, 22);
            this.BottomMsg.TabIndex = 16;
            this.BottomMsg.Text = "statusStrip1";
            // 
            // BottomlbMsg
            // 
            this.BottomlbMsg.Name = "BottomlbMsg";
            this.BottomlbMsg.Size = new System.Drawing.Size(0, 17);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(472, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(12, 433);
            this.panel2.TabIndex = 17;
            // 
            // jPbSellMark
            // 
            this.jPbSellMark.Image = ((System.Drawing.Image)(resources.GetObject("jPbSellMark.Image")));
            this.jPbSellMark.Location = new System.Drawing.Point(442, 10);
            this.jPbSellMark.Name = "jPbSellMark";
            this.jPbSellMark.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbSellMark.PicDown")));
            this.jPbSellMark.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbSellMark.PicEnter")));
            this.jPbSellMark.Size = new System.Drawing.Size(80, 22);
            this.jPbSellMark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbSellMark.TabIndex = 13;
            this.jPbSellMark.TabStop = false;
            this.jPbSellMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.jPbSellMark_PreviewKeyDown);
            this.jPbSellMark.Click += new System.EventHandler(this.jPbSellMark_Click);
            // 
            // SellMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lvProduct);
            this.Controls.Add(this.lvUser);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BottomMsg);
            this.Name = "SellMark";
            this.Text = "消费管理";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(0)))), ((int)(((byte)(251)))));
            this.Load += new System.EventHandler(this.SellMark_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGouUser)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.BottomMsg.ResumeLayout(false);
            this.BottomMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSellMark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvUser;
        private System.Windows.Forms.ListView lvProduct;
        private System.Windows.Forms.TextBox tbUserSearch;
        private System.Windows.Forms.TextBox tbProductSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbShowMsg;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip BottomMsg;
        private System.Windows.Forms.ToolStripStatusLabel BottomlbMsg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbGouProduct;
        private System.Windows.Forms.PictureBox pbGouUser;
        private JPbShow jPbSellMark;
        private System.Windows.Forms.Label lbShowError;
    }
}
