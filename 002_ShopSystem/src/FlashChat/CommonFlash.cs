/*
 * Shows one of a fixed set of local HTML chart pages in a web browser control placed below a top
 * banner panel. The page is chosen by the action string passed to the constructor and is loaded
 * when the form's Load event fires. The parameterless constructor leaves the action empty, so no
 * page is loaded.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace ShopSystem.FlashChat
{
    /// <summary>
    ///     统计图表
    /// </summary>
    public class CommonFlash : Form
    {
        private WebBrowser webBrowser1;
        private Panel panel1;
        private readonly string Action = "";
        private System.ComponentModel.IContainer components = null;

        public CommonFlash()
        {
            InitializeComponent();
        }

        public CommonFlash(string action)
        {
            InitializeComponent();
            Action = action;
        }

        private void CommonFlash_Load(object sender, EventArgs e)
        {
            // Matching is exact and case-sensitive. Any other value, including the empty default,
            // leaves the browser without a URL.
            switch (Action)
            {
                case "3dDonutChart":
                    // Pages are found relative to Application.StartupPath, so the Flash folder has
                    // to sit beside the executable.
                    webBrowser1.Url = new Uri(Application.StartupPath + "\\Flash\\Select\\Pie1\\3dDonutChart.html");
                    break;
                case "lingFlash30":
                    webBrowser1.Url = new Uri(Application.StartupPath + "\\Flash\\Select\\lingFlash30\\index.html");
                    break;
                case "lingFlash7":
                    webBrowser1.Url = new Uri(Application.StartupPath + "\\Flash\\Select\\lingFlash7\\index.html");
                    break;
            }
        }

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonFlash));
            webBrowser1 = new WebBrowser();
            panel1 = new Panel();
            SuspendLayout();
            // 
            // webBrowser1
            // 
            webBrowser1.Location = new System.Drawing.Point(1, 0);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.ScrollBarsEnabled = false;
            webBrowser1.Size = new System.Drawing.Size(946, 512);
            webBrowser1.TabIndex = 17;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel1.BackgroundImage");
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(953, 53);
            panel1.TabIndex = 18;
            // 
            // CommonFlash
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            ClientSize = new System.Drawing.Size(953, 524);
            Controls.Add(panel1);
            Controls.Add(webBrowser1);
            Name = "CommonFlash";
            Text = "CommonFlash";
            Load += CommonFlash_Load;
            ResumeLayout(false);
        }
    }
}
