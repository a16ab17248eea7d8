
namespace ShopSystem.Services
{
    partial class ServiceList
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceList));
            this.panTop = new System.Windows.Forms.Panel();
            this.lbLeftMsg = new System.Windows.Forms.Label();
            this.BottomMsg = new System.Windows.Forms.StatusStrip();
            this.BottomlbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tvClassList = new System.Windows.Forms.TreeView();
            this.cmsUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tssServices = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.panClassInfo = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbShowBarCode = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbCardCode = new System.Windows.Forms.TextBox();
            this.pbBarCode = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbProductBrief = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbProductPrice = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbProductJM = new System.Windows.Forms.TextBox();
            this.lbSaveMsg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbProductName = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbBrief = new System.Windows.Forms.Label();
            this.panMiddle = new System.Windows.Forms.Panel();
            this.lbUserDiscount = new System.Windows.Forms.Label();
            this.jpbSave = new JPbShow();
            this.jpbFather = new JPbShow();
            this.panTop.SuspendLayout();
            this.BottomMsg.SuspendLayout();
            this.cmsUser.SuspendLayout();
            this.panClassInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBarCode)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbFather)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.jpbFather);
            this.panTop.Controls.Add(this.lbLeftMsg);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(953, 37);
            this.panTop.TabIndex = 14;
            // 
            // lbLeftMsg
            // 
            this.lbLeftMsg.AutoSize = true;
            this.lbLeftMsg.BackColor = System.Drawing.Color.FromArgb(231, 236, 240);
            this.lbLeftMsg.ForeColor = System.Drawing.Color.Red;
            this.lbLeftMsg.Location = new System.Drawing.Point(102, 13);
            this.lbLeftMsg.Name = "lbLeftMsg";
            this.lbLeftMsg.Size = new System.Drawing.Size(41, 12);
            this.lbLeftMsg.TabIndex = 32;
            this.lbLeftMsg.Text = "label2";
            this.lbLeftMsg.Visible = false;
            // 
            // BottomMsg
            // 
            this.BottomMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomMsg.BackgroundImage")));
            this.BottomMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BottomlbMsg});
            this.BottomMsg.Location = new System.Drawing.Point(0, 574);
            this.BottomMsg.Name = "BottomMsg";
            this.BottomMsg.Size = new System.Drawing.Size(953, 22);
            this.BottomMsg.TabIndex = 24;
            this.BottomMsg.Text = "statusStrip1";
            // 
            // BottomlbMsg
            // 
            this.BottomlbMsg.Name = "BottomlbMsg";
            this.BottomlbMsg.Size = new System.Drawing.Size(0, 17);
            // 
            // tvClassList
            // 
            this.tvClassList.ContextMenuStrip = this.cmsUser;
            this.tvClassList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvClassList.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvClassList.FullRowSelect = true;
            this.tvClassList.ImageIndex = 0;
            this.tvClassList.ImageList = this.imgList;
            this.tvClassList.Indent = 25;
            this.tvClassList.ItemHeight = 24;
            this.tvClassList.LineColor = System.Drawing.Color.LightSeaGreen;
            this.tvClassList.Location = new System.Drawing.Point(0, 37);
            this.tvClassList.Name = "tvClassList";
            this.tvClassList.SelectedImageIndex = 0;
            this.tvClassList.ShowPlusMinus = false;
            this.tvClassList.ShowRootLines = false;
            this.tvClassList.Size = new System.Drawing.Size(284, 500);
            this.tvClassList.TabIndex = 31;
            this.tvClassList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvClassList_AfterSelect);
            this.tvClassList.Leave += new System.EventHandler(this.tvClassList_Leave);
            this.tvClassList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvClassList_MouseMove);
            this.tvClassList.MouseLeave += new System.EventHandler(this.tvClassList_MouseLeave);
            // 
            // cmsUser
            // 
            this.cmsUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssServices,
            this.cmsDelete});
            this.cmsUser.Name = "cmsUser";
            this.cmsUser.Size = new System.Drawing.Size(119, 48);
            // 
            // tssServices
            // 
            this.tssServices.Name = "tssServices";
            this.tssServices.Size = new System.Drawing.Size(118, 22);
            this.tssServices.Text = "添加商品";
            this.tssServices.Click += new System.EventHandler(this.tssServices_Click);
            // 
            // cmsDelete
            // 
            this.cmsDelete.Name = "cmsDelete";
            this.cmsDelete.Size = new System.Drawing.Size(118, 22);
            this.cmsDelete.Text = "删除商品";
            this.cmsDelete.Click += new System.EventHandler(this.cmsDelete_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "IMSmallToolbarAction.ico");
            this.imgList.Images.SetKeyName(1, "1.gif");
            this.imgList.Images.SetKeyName(2, "security_normal.ico");
            this.imgList.Images.SetKeyName(3, "alert.ico");
            this.imgList.Images.SetKeyName(4, "security_import.ico");
            this.imgList.Images.SetKeyName(5, "help.ico");
            this.imgList.Images.SetKeyName(6, "App.ico");
            // 
            // panClassInfo
            // 
            this.panClassInfo.BackColor = System.Drawing.Color.FromArgb(249, 250, 251);
            this.panClassInfo.Controls.Add(this.lbUserDiscount);
            this.panClassInfo.Controls.Add(this.label8);
            this.panClassInfo.Controls.Add(this.label6);
            this.panClassInfo.Controls.Add(this.lbShowBarCode);
            this.panClassInfo.Controls.Add(this.label7);
            this.panClassInfo.Controls.Add(this.tbCardCode);
            this.panClassInfo.Controls.Add(this.pbBarCode);
            this.panClassInfo.Controls.Add(this.jpbSave);
            this.panClassInfo.Controls.Add(this.label24);
            this.panClassInfo.Controls.Add(this.label12);
            this.panClassInfo.Controls.Add(this.label5);
            this.panClassInfo.Controls.Add(this.label4);
            this.panClassInfo.Controls.Add(this.tbProductBrief);
            this.panClassInfo.Controls.Add(this.label3);
            this.panClassInfo.Controls.Add(this.tbProductPrice);
            this.panClassInfo.Controls.Add(this.label2);
            this.panClassInfo.Controls.Add(this.tbProductJM);
            this.panClassInfo.Controls.Add(this.lbSaveMsg);
            this.panClassInfo.Controls.Add(this.label1);
            this.panClassInfo.Controls.Add(this.tbProductName);
            this.panClassInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panClassInfo.Location = new System.Drawing.Point(290, 37);
            this.panClassInfo.Name = "panClassInfo";
            this.panClassInfo.Size = new System.Drawing.Size(663, 500);
            this.panClassInfo.TabIndex = 30;
            this.panClassInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panClassInfo_Paint);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(246, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 73;
            this.label8.Text = "自动生成";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(246, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(263, 12);
            this.label6.TabIndex = 72;
            this.label6.Text = "可以为非商品型业务，例如：剪发,标准客房 等 ";
            // 
            // lbShowBarCode
            // 
            this.lbShowBarCode.AutoSize = true;
            this.lbShowBarCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbShowBarCode.Location = new System.Drawing.Point(246, 184);
            this.lbShowBarCode.Name = "lbShowBarCode";
            this.lbShowBarCode.Size = new System.Drawing.Size(65, 12);
            this.lbShowBarCode.TabIndex = 71;
            this.lbShowBarCode.Text = "查看条形码";
            this.lbShowBarCode.Click += new System.EventHandler(this.lbShowBarCode_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 70;
            this.label7.Text = "条形码：";
            // 
            // tbCardCode
            // 
            this.tbCardCode.Location = new System.Drawing.Point(101, 179);
            this.tbCardCode.Name = "tbCardCode";
            this.tbCardCode.Size = new System.Drawing.Size(139, 21);
            this.tbCardCode.TabIndex = 69;
            // 
            // pbBarCode
            // 
            this.pbBarCode.Location = new System.Drawing.Point(461, 1);
            this.pbBarCode.Name = "pbBarCode";
            this.pbBarCode.Size = new System.Drawing.Size(190, 40);
            this.pbBarCode.TabIndex = 67;
            this.pbBarCode.TabStop = false;
            this.pbBarCode.Visible = false;
            this.pbBarCode.Click += new System.EventHandler(this.pbBarCode_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Gray;
            this.label24.Location = new System.Drawing.Point(42, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(287, 12);
            this.label24.TabIndex = 61;
            this.label24.Text = "提示：条形码与商品简码会自动生成,无需手动填写。";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.label12.Location = new System.Drawing.Point(2, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(659, 12);
            this.label12.TabIndex = 60;
            this.label12.Text = "-------------------------------------------------------------------------------------------------------------";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(195, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "元";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "商品介绍：";
            // 
            // tbProductBrief
            // 
            this.tbProductBrief.Location = new System.Drawing.Point(101, 217);
            this.tbProductBrief.Multiline = true;
            this.tbProductBrief.Name = "tbProductBrief";
            this.tbProductBrief.Size = new System.Drawing.Size(385, 67);
            this.tbProductBrief.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "商品价格：";
            // 
            // tbProductPrice
            // 
            this.tbProductPrice.Location = new System.Drawing.Point(101, 141);
            this.tbProductPrice.Name = "tbProductPrice";
            this.tbProductPrice.Size = new System.Drawing.Size(91, 21);
            this.tbProductPrice.TabIndex = 6;
            this.tbProductPrice.TextChanged += new System.EventHandler(this.tbProductPrice_TextChanged);
            this.tbProductPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbProductPrice_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "商品简码：";
            // 
            // tbProductJM
            // 
            this.tbProductJM.Location = new System.Drawing.Point(101, 102);
            this.tbProductJM.Name = "tbProductJM";
            this.tbProductJM.Size = new System.Drawing.Size(139, 21);
            this.tbProductJM.TabIndex = 4;
            // 
            // lbSaveMsg
            // 
            this.lbSaveMsg.AutoSize = true;
            this.lbSaveMsg.ForeColor = System.Drawing.Color.Red;
            this.lbSaveMsg.Location = new System.Drawing.Point(99, 343);
            this.lbSaveMsg.Name = "lbSaveMsg";
            this.lbSaveMsg.Size = new System.Drawing.Size(53, 12);
            this.lbSaveMsg.TabIndex = 3;
            this.lbSaveMsg.Text = "保存信息";
            this.lbSaveMsg.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "商品名称：";
            // 
            // tbProductName
            // 
            this.tbProductName.Location = new System.Drawing.Point(101, 63);
            this.tbProductName.Name = "tbProductName";
            this.tbProductName.Size = new System.Drawing.Size(139, 21);
            this.tbProductName.TabIndex = 0;
            this.tbProductName.TextChanged += new System.EventHandler(this.tbProductName_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lbBrief);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 537);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 37);
            this.panel1.TabIndex = 15;
            // 
            // lbBrief
            // 
            this.lbBrief.AutoSize = true;
            this.lbBrief.BackColor = System.Drawing.Color.FromArgb(231, 236, 240);
            this.lbBrief.Location = new System.Drawing.Point(12, 13);
            this.lbBrief.Name = "lbBrief";
            this.lbBrief.Size = new System.Drawing.Size(0, 12);
            this.lbBrief.TabIndex = 0;
            // 
            // panMiddle
            // 
            this.panMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMiddle.Location = new System.Drawing.Point(284, 37);
            this.panMiddle.Name = "panMiddle";
            this.panMiddle.Size = new System.Drawing.Size(6, 500);
            this.panMiddle.TabIndex = 32;
            this.panMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.panMiddle_Paint);
            // 
            // lbUserDiscount
            // 
            this.lbUserDiscount.AutoSize = true;
            this.lbUserDiscount.ForeColor = System.Drawing.Color.Red;
            this.lbUserDiscount.Location = new System.Drawing.Point(246, 146);
            this.lbUserDiscount.Name = "lbUserDiscount";
            this.lbUserDiscount.Size = new System.Drawing.Size(53, 12);
            this.lbUserDiscount.TabIndex = 74;
            this.lbUserDiscount.Text = "会员价格";
            this.lbUserDiscount.Visible = false;
            // 
            // jpbSave
            // 
            this.jpbSave.Image = ((System.Drawing.Image)(resources.GetObject("jpbSave.Image")));
            this.jpbSave.Location = new System.Drawing.Point(101, 301);
            this.jpbSave.Name = "jpbSave";
            this.jpbSave.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbSave.PicDown")));
            this.jpbSave.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbSave.PicEnter")));
            this.jpbSave.Size = new System.Drawing.Size(80, 22);
            this.jpbSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbSave.TabIndex = 62;
            this.jpbSave.TabStop = false;
            this.jpbSave.Click += new System.EventHandler(this.jpbSave_Click);
            // 
            // jpbFather
            // 
            this.jpbFather.Image = ((System.Drawing.Image)(resources.GetObject("jpbFather.Image")));
            this.jpbFather.Location = new System.Drawing.Point(12, 9);
            this.jpbFather.Name = "jpbFather";
            this.jpbFather.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbFather.PicDown")));
            this.jpbFather.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbFather.PicEnter")));
            this.jpbFather.Size = new System.Drawing.Size(80, 22);
            this.jpbFather.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbFather.TabIndex = 33;
            this.jpbFather.TabStop = false;
            this.jpbFather.Click += new System.EventHandler(this.jpbFather_Click);
            // 
            // ServiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(953, 596);
            this.Controls.Add(this.panMiddle);
            this.Controls.Add(this.tvClassList);
            this.Controls.Add(this.panClassInfo);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BottomMsg);
            this.Name = "ServiceList";
            this.Text = "ServiceList";
            this.TransparencyKey = System.Drawing.Color.FromArgb(253, 0, 251);
            this.Load += new System.EventHandler(this.ServiceList_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.BottomMsg.ResumeLayout(false);
            this.BottomMsg.PerformLayout();
            this.cmsUser.ResumeLayout(false);
            this.panClassInfo.ResumeLayout(false);
            this.panClassInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBarCode)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbFather)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.StatusStrip BottomMsg;
        private System.Windows.Forms.ToolStripStatusLabel BottomlbMsg;
        private System.Windows.Forms.Label lbLeftMsg;
        private System.Windows.Forms.TreeView tvClassList;
        private System.Windows.Forms.Panel panClassInfo;
        private System.Windows.Forms.Label lbSaveMsg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbProductName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panMiddle;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ContextMenuStrip cmsUser;
        private System.Windows.Forms.ToolStripMenuItem cmsDelete;
        private System.Windows.Forms.ToolStripMenuItem tssServices;
        private System.Windows.Forms.Label lbBrief;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbProductBrief;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbProductPrice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbProductJM;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label12;
        private JPbShow jpbFather;
        private JPbShow jpbSave;
        private System.Windows.Forms.PictureBox pbBarCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbCardCode;
        private System.Windows.Forms.Label lbShowBarCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbUserDiscount;
    }
}
