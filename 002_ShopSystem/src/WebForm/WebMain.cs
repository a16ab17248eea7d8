/*
 * Fills the form with a browser and, when the form loads, points it at the URL in the SoftHelpUrl
 * setting.
 */
using System;
using System.Windows.Forms;

namespace ShopSystem.WebForm
{
    /// <summary>在线帮助: the support site's help page, from the SoftHelpUrl setting.</summary>
    public class WebMain : Form
    {
        private WebBrowser webBrowser1;

        public WebMain()
        {
            webBrowser1 = new WebBrowser();
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Name = "webBrowser1";
            Controls.Add(webBrowser1);
            Name = "WebMain";
            Text = "WebMain";
            Load += new EventHandler(WebMain_Load);
        }

        private void WebMain_Load(object sender, EventArgs e)
        {
            // new Uri throws UriFormatException when the setting isn't an absolute URI.
            webBrowser1.Url = new Uri(Properties.Settings.Default.SoftHelpUrl);
        }
    }
}
