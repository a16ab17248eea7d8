/*
 * Acts as a settings shell whose left-hand labels each swap a different page form into the
 * right-hand panel, starting with the password page on load. AddControls is the single path every
 * handler uses, so only one hosted page exists at a time. Dragging the top strip moves the
 * borderless window through two user32 calls.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ShopSystem.ConfigForm
{
    public partial class SetList : Form
    {
        private string Action = "";
        public SetList()
        {
            InitializeComponent();
        }
        public SetList(string action)
        {
            InitializeComponent();
            // Stores the argument passed by the caller; nothing else in this class reads it.
            Action = action;
        }
        #region --窗体位置拖动----
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        #endregion

        private void SetList_Load(object sender, EventArgs e)
        {
            PassWord fName = new PassWord();
            AddControls(fName);
        }

        private void jpbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panTop_MouseDown(object sender, MouseEventArgs e)
        {
            //---用于窗体拖动
            ReleaseCapture();
            // Releasing mouse capture first lets this system-command message make Windows move the
            // window as though its title bar were being dragged, which the form needs because it
            // has no border.
            SendMessage(this.Handle, 0x112, 0xF012, 0);
        }

        private void lbPassWord_Click(object sender, EventArgs e)
        {
            PassWord fName = new PassWord();
            AddControls(fName);
        }
        #region --界面导航控制----
        /// <summary>
        /// Disposes the page shown before adding, so only one page is ever shown; each page is
        /// hosted as a non-top-level child that fills the panel.
        /// </summary>
        private void AddControls(Form fName)
        {
            // Disposing a child also removes it from the collection, so index 0 always points at
            // the next remaining page and the loop ends once the panel is empty.
            while (this.panContent.Controls.Count > 0)
                this.panContent.Controls[0].Dispose();
            // A Form must stop being top-level before it can be added as a child control.
            fName.TopLevel = false;
            fName.Dock = DockStyle.Fill;
            fName.FormBorderStyle = FormBorderStyle.None;
            panContent.Controls.Add(fName);
            fName.Show();
        }
        #endregion

        private void lbBossControl_Click(object sender, EventArgs e)
        {
            BossControl fName = new BossControl();
            AddControls(fName);
        }

        private void lbDiscount_Click(object sender, EventArgs e)
        {
            UserDiscount fName = new UserDiscount();
            AddControls(fName);
        }

        private void lbError_Click(object sender, EventArgs e)
        {
            ErrorControl fName = new ErrorControl();
            AddControls(fName);
        }
    }
}
