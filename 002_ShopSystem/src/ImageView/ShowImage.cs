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
            // Downloads on a background thread so the form can appear before the image arrives,
            // and a closed viewer does not keep the program running.
            Thread thread = new Thread(ImageView);
            thread.IsBackground = true;
            thread.Start(_filePath);
        }

        private void ImageView(object urlPath)
        {
            Image image = null;
            try
            {
                using (WebClient wClient = new WebClient())
                using (Stream stream = wClient.OpenRead(urlPath.ToString()))
                using (Image downloaded = Image.FromStream(stream))
                    // A copy, so the picture does not rely on the stream closed here.
                    image = new Bitmap(downloaded);
            }
            catch
            {
                // On any download or decode failure the local placeholder is shown, if it is there.
                string noPic = Path.Combine(Application.StartupPath, "Images", "nopic.jpg");
                if (File.Exists(noPic))
                    image = Image.FromFile(noPic);
            }
            try
            {
                // phShowImage belongs to the UI thread; a viewer closed meanwhile takes no image.
                Invoke((MethodInvoker)delegate { phShowImage.Image = image; });
            }
            catch (InvalidOperationException)
            { }
        }

    }
}
