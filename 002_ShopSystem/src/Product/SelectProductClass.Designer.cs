namespace ShopSystem.Product
{
    partial class SelectProductClass
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {          
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductClass));
            this.tvClassList = new System.Windows.Forms.TreeView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvClassList
            // 
            this.tvClassList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvClassList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvClassList.FullRowSelect = true;
            this.tvClassList.ImageIndex = 0;
            this.tvClassList.ImageList = this.imgList;
            this.tvClassList.Indent = 25;
            this.tvClassList.ItemHeight = 20;
            this.tvClassList.LineColor = System.Drawing.Color.LightSeaGreen;            
            this.tvClassList.Location = new System.Drawing.Point(0, 0);
            this.tvClassList.Name = "tvClassList";
            this.tvClassList.SelectedImageIndex = 0;
            this.tvClassList.ShowPlusMinus = false;
            this.tvClassList.ShowRootLines = false;
            this.tvClassList.Size = new System.Drawing.Size(221, 391);
            this.tvClassList.TabIndex = 16;
            this.tvClassList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvClassList_AfterSelect);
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
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(196, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "×";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SelectProductClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(221, 391);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tvClassList);            
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;            
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectProductClass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择商品分类";
            this.Load += new System.EventHandler(this.SelectProductClass_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvClassList;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Button btnClose;

    }
}
