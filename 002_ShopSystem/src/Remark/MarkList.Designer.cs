namespace ShopSystem.Remark
{
    partial class MarkList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkList));
            this.panTop = new System.Windows.Forms.Panel();
            this.lbCurrAction = new System.Windows.Forms.Label();
            this.jpbAdd = new JPbShow();
            this.label24 = new System.Windows.Forms.Label();
            this.jPbCommon = new JPbShow();
            this.jPbImportant = new JPbShow();
            this.jPbAll = new JPbShow();
            this.BottomMsg = new System.Windows.Forms.StatusStrip();
            this.BottomlbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.lvSell = new System.Windows.Forms.ListView();
            this.cmsUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panContent = new System.Windows.Forms.Panel();
            this.panModify = new System.Windows.Forms.Panel();
            this.rbtnCommon = new System.Windows.Forms.RadioButton();
            this.rbtnImportant = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jPbSave = new JPbShow();
            this.tbOrderLevel = new System.Windows.Forms.TextBox();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbImportant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbAll)).BeginInit();
            this.BottomMsg.SuspendLayout();
            this.cmsUser.SuspendLayout();
            this.panContent.SuspendLayout();
            this.panModify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSave)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.lbCurrAction);
            this.panTop.Controls.Add(this.jpbAdd);
            this.panTop.Controls.Add(this.label24);
            this.panTop.Controls.Add(this.jPbCommon);
            this.panTop.Controls.Add(this.jPbImportant);
            this.panTop.Controls.Add(this.jPbAll);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(953, 37);
            this.panTop.TabIndex = 14;
            // 
            // lbCurrAction
            // 
            this.lbCurrAction.AutoSize = true;
            this.lbCurrAction.BackColor = System.Drawing.Color.FromArgb(231, 236, 240);
            this.lbCurrAction.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbCurrAction.Location = new System.Drawing.Point(344, 15);
            this.lbCurrAction.Name = "lbCurrAction";
            this.lbCurrAction.Size = new System.Drawing.Size(53, 12);
            this.lbCurrAction.TabIndex = 61;
            this.lbCurrAction.Text = "全部信息";
            // 
            // jpbAdd
            // 
            this.jpbAdd.Image = ((System.Drawing.Image)(resources.GetObject("jpbAdd.Image")));
            this.jpbAdd.Location = new System.Drawing.Point(742, 9);
            this.jpbAdd.Name = "jpbAdd";
            this.jpbAdd.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbAdd.PicDown")));
            this.jpbAdd.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbAdd.PicEnter")));
            this.jpbAdd.Size = new System.Drawing.Size(80, 22);
            this.jpbAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbAdd.TabIndex = 5;
            this.jpbAdd.TabStop = false;
            this.jpbAdd.Click += new System.EventHandler(this.jpbAdd_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.FromArgb(231, 236, 240);
            this.label24.Location = new System.Drawing.Point(303, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 60;
            this.label24.Text = "当前：";
            // 
            // jPbCommon
            // 
            this.jPbCommon.Image = ((System.Drawing.Image)(resources.GetObject("jPbCommon.Image")));
            this.jPbCommon.Location = new System.Drawing.Point(184, 9);
            this.jPbCommon.Name = "jPbCommon";
            this.jPbCommon.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbCommon.PicDown")));
            this.jPbCommon.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbCommon.PicEnter")));
            this.jPbCommon.Size = new System.Drawing.Size(80, 22);
            this.jPbCommon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbCommon.TabIndex = 4;
            this.jPbCommon.TabStop = false;
            this.jPbCommon.Click += new System.EventHandler(this.jPbCommon_Click);
            // 
            // jPbImportant
            // 
            this.jPbImportant.Image = ((System.Drawing.Image)(resources.GetObject("jPbImportant.Image")));
            this.jPbImportant.Location = new System.Drawing.Point(98, 9);
            this.jPbImportant.Name = "jPbImportant";
            this.jPbImportant.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbImportant.PicDown")));
            this.jPbImportant.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbImportant.PicEnter")));
            this.jPbImportant.Size = new System.Drawing.Size(80, 22);
            this.jPbImportant.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbImportant.TabIndex = 3;
            this.jPbImportant.TabStop = false;
            this.jPbImportant.Click += new System.EventHandler(this.jPbImportant_Click);
            // 
            // jPbAll
            // 
            this.jPbAll.Image = ((System.Drawing.Image)(resources.GetObject("jPbAll.Image")));
            this.jPbAll.Location = new System.Drawing.Point(12, 9);
            this.jPbAll.Name = "jPbAll";
            this.jPbAll.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbAll.PicDown")));
            this.jPbAll.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbAll.PicEnter")));
            this.jPbAll.Size = new System.Drawing.Size(80, 22);
            this.jPbAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbAll.TabIndex = 2;
            this.jPbAll.TabStop = false;
            this.jPbAll.Click += new System.EventHandler(this.jPbAll_Click);
            // 
            // BottomMsg
            // 
            this.BottomMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomMsg.BackgroundImage")));
            this.BottomMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BottomlbMsg});
            this.BottomMsg.Location = new System.Drawing.Point(0, 574);
            this.BottomMsg.Name = "BottomMsg";
            this.BottomMsg.Size = new System.Drawing.Size(953, 22);
            this.BottomMsg.TabIndex = 15;
            this.BottomMsg.Text = "statusStrip1";
            // 
            // BottomlbMsg
            // 
            this.BottomlbMsg.Name = "BottomlbMsg";
            this.BottomlbMsg.Size = new System.Drawing.Size(0, 17);
            // 
            // lvSell
            // 
            this.lvSell.ContextMenuStrip = this.cmsUser;
            this.lvSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSell.Location = new System.Drawing.Point(0, 0);
            this.lvSell.Name = "lvSell";
            this.lvSell.Size = new System.Drawing.Size(953, 537);
            this.lvSell.TabIndex = 16;
            this.lvSell.UseCompatibleStateImageBehavior = false;
            this.lvSell.DoubleClick += new System.EventHandler(this.lvSell_DoubleClick);
            // 
            // cmsUser
            // 
            this.cmsUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete});
            this.cmsUser.Name = "cmsUser";
            this.cmsUser.Size = new System.Drawing.Size(119, 26);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(118, 22);
            this.tsmDelete.Text = "删除信息";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // panContent
            // 
            this.panContent.Controls.Add(this.panModify);
            this.panContent.Controls.Add(this.lvSell);
            this.panContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContent.Location = new System.Drawing.Point(0, 37);
            this.panContent.Name = "panContent";
            this.panContent.Size = new System.Drawing.Size(953, 537);
            this.panContent.TabIndex = 17;
            // 
            // panModify
            // 
            this.panModify.BackColor = System.Drawing.Color.White;
            this.panModify.Controls.Add(this.rbtnCommon);
            this.panModify.Controls.Add(this.rbtnImportant);
            this.panModify.Controls.Add(this.rbtnAll);
            this.panModify.Controls.Add(this.label2);
            this.panModify.Controls.Add(this.label1);
            this.panModify.Controls.Add(this.jPbSave);
            this.panModify.Controls.Add(this.tbOrderLevel);
            this.panModify.Controls.Add(this.tbContent);
            this.panModify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panModify.Location = new System.Drawing.Point(0, 0);
            this.panModify.Name = "panModify";
            this.panModify.Size = new System.Drawing.Size(953, 537);
            this.panModify.TabIndex = 17;
            this.panModify.Visible = false;
            this.panModify.Paint += new System.Windows.Forms.PaintEventHandler(this.panModify_Paint);
            // 
            // rbtnCommon
            // 
            this.rbtnCommon.AutoSize = true;
            this.rbtnCommon.Location = new System.Drawing.Point(744, 379);
            this.rbtnCommon.Name = "rbtnCommon";
            this.rbtnCommon.Size = new System.Drawing.Size(71, 16);
            this.rbtnCommon.TabIndex = 14;
            this.rbtnCommon.Text = "普通信息";
            this.rbtnCommon.UseVisualStyleBackColor = true;
            // 
            // rbtnImportant
            // 
            this.rbtnImportant.AutoSize = true;
            this.rbtnImportant.Location = new System.Drawing.Point(667, 379);
            this.rbtnImportant.Name = "rbtnImportant";
            this.rbtnImportant.Size = new System.Drawing.Size(71, 16);
            this.rbtnImportant.TabIndex = 13;
            this.rbtnImportant.Text = "重要信息";
            this.rbtnImportant.UseVisualStyleBackColor = true;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new System.Drawing.Point(590, 379);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(71, 16);
            this.rbtnAll.TabIndex = 12;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "全部信息";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(828, 341);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "从高到低排序";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(715, 341);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "轻重缓急";
            // 
            // jPbSave
            // 
            this.jPbSave.Image = ((System.Drawing.Image)(resources.GetObject("jPbSave.Image")));
            this.jPbSave.Location = new System.Drawing.Point(825, 376);
            this.jPbSave.Name = "jPbSave";
            this.jPbSave.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbSave.PicDown")));
            this.jPbSave.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbSave.PicEnter")));
            this.jPbSave.Size = new System.Drawing.Size(80, 22);
            this.jPbSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbSave.TabIndex = 5;
            this.jPbSave.TabStop = false;
            this.jPbSave.Click += new System.EventHandler(this.jPbSave_Click);
            // 
            // tbOrderLevel
            // 
            this.tbOrderLevel.Location = new System.Drawing.Point(772, 337);
            this.tbOrderLevel.Name = "tbOrderLevel";
            this.tbOrderLevel.Size = new System.Drawing.Size(50, 21);
            this.tbOrderLevel.TabIndex = 9;
            this.tbOrderLevel.Text = "1";
            this.tbOrderLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOrderLevel_KeyPress);
            // 
            // tbContent
            // 
            this.tbContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbContent.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbContent.Location = new System.Drawing.Point(0, 0);
            this.tbContent.Multiline = true;
            this.tbContent.Name = "tbContent";
            this.tbContent.Size = new System.Drawing.Size(953, 322);
            this.tbContent.TabIndex = 7;
            // 
            // MarkList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 596);
            this.Controls.Add(this.panContent);
            this.Controls.Add(this.BottomMsg);
            this.Controls.Add(this.panTop);
            this.Name = "MarkList";
            this.Text = "备忘录";
            this.TransparencyKey = System.Drawing.Color.FromArgb(253, 0, 251);
            this.Load += new System.EventHandler(this.MarkList_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jpbAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbImportant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jPbAll)).EndInit();
            this.BottomMsg.ResumeLayout(false);
            this.BottomMsg.PerformLayout();
            this.cmsUser.ResumeLayout(false);
            this.panContent.ResumeLayout(false);
            this.panModify.ResumeLayout(false);
            this.panModify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbSave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.StatusStrip BottomMsg;
        private System.Windows.Forms.ToolStripStatusLabel BottomlbMsg;
        private System.Windows.Forms.ListView lvSell;
        private System.Windows.Forms.Panel panContent;
        private System.Windows.Forms.Panel panModify;
        private System.Windows.Forms.TextBox tbOrderLevel;
        private System.Windows.Forms.TextBox tbContent;
        private JPbShow jPbSave;
        private JPbShow jPbCommon;
        private JPbShow jPbImportant;
        private JPbShow jPbAll;
        private JPbShow jpbAdd;
        private System.Windows.Forms.ContextMenuStrip cmsUser;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtnCommon;
        private System.Windows.Forms.RadioButton rbtnImportant;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbCurrAction;
        private System.Windows.Forms.Label label24;
    }
}
