namespace ShopSystem.ImageView
{
    partial class ShowImage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowImage));
            this.phShowImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.phShowImage)).BeginInit();
            this.SuspendLayout();
            // 
            // phShowImage
            // 
            this.phShowImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phShowImage.Image = ((System.Drawing.Image)(resources.GetObject("phShowImage.Image")));
            this.phShowImage.Location = new System.Drawing.Point(0, 0);
            this.phShowImage.Name = "phShowImage";
            this.phShowImage.Size = new System.Drawing.Size(856, 591);
            this.phShowImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.phShowImage.TabIndex = 0;
            this.phShowImage.TabStop = false;
            // 
            // ShowImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(856, 591);
            this.Controls.Add(this.phShowImage);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(864, 625);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(864, 625);
            this.Name = "ShowImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片展示";
            this.Load += new System.EventHandler(this.ShowImage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.phShowImage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox phShowImage;
    }
}
