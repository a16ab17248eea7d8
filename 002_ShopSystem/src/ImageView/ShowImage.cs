using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;

namespace ShopSystem.ImageView
{
    public partial class ShowImage : Form
    {
        private string _filePath;
        public ShowImage()
        {
            InitializeComponent();
        }
        public ShowImage(string filePath)
        {
            InitializeComponent();
            _filePath = filePath;

        }

        private void ShowImage_Load(object sender, EventArgs e)
        {
            // Downloads on a separate thread so the form can appear before the image arrives.
            Thread thread = new Thread(ImageView);
            thread.Start(_filePath);
        }

        private void ImageView(object urlPath)
        {
            try
            {
                WebClient wClient = new WebClient();
                Stream stream = wClient.OpenRead(urlPath.ToString());
                // This runs on the worker thread, not the UI thread that owns phShowImage.
                phShowImage.Image = Image.FromStream(stream);
                stream.Dispose();

            }
            catch
            {
                // On any download or decode failure the local placeholder is shown; if that file
                // is missing, this call throws too.
                phShowImage.Image = Image.FromFile(Path.Combine(Application.StartupPath, "Images", "nopic.jpg"));
            }
        }

    }
}
