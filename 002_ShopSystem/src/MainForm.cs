/*
 * Hosts each screen of the program inside the body panel of a borderless main window, swapping
 * screens through AddControls when a top-bar picture or label is clicked. The constructor
 * registers Alt+Q as a system hotkey with id 100 and shares the top panel through
 * jPublic.CurrTopControl, and WndProc routes that hotkey to LocalWindow. LocalWindow writes
 * "Close" into config record 4, disables the top bar and shows the OpenWindow screen.
 * MainForm_Load reads the same record, so a locked state survives a restart. Settings windows open
 * on their own rather than in the panel.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
  
namespace ShopSystem
{
    public partial class MainForm : Form
    {
        Velrorix.Common.GetComputerInfo gci = new Velrorix.Common.GetComputerInfo();
        /// <summary>
        /// mConfigHelp is overwritten by each GetModel call, so it holds whichever record, 4 or 1,
        /// was read last.
        /// </summary>
        Velrorix.BLL.B_ConfigHelp bConfigHelp = new Velrorix.BLL.B_ConfigHelp();
        Velrorix.Model.M_ConfigHelp mConfigHelp = new Velrorix.Model.M_ConfigHelp();

        public MainForm()
        {
            InitializeComponent();
            // Reading Handle here gives the window handle the hotkey is bound to; id 100 is the
            // value WndProc matches.
            HotKey.RegisterHotKey(Handle, 100, HotKey.KeyModifiers.Alt, Keys.Q);

            // LocalWindow disables the top bar through this shared reference, so it is set before
            // load or the hotkey can reach LocalWindow.
            Velrorix.Common.jPublic.CurrTopControl = panMainTop;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
         // The user list is the first screen shown at start.
         User.UserList ul = new User.UserList();
         AddControls(ul);

         // Record 4 holds the flag LocalWindow writes; if it was left as "Close", the window opens
         // locked again.
         mConfigHelp = bConfigHelp.GetModel(4);
         if (mConfigHelp.HelpValue == "Close")
         {
             LocalWindow();
         }

         if (!gci.GetNetworkIsAvailable())
         {
             // lbHelp_Click compares against this exact text to skip the web screen when offline.
             lbHelp.Text = "单机版";
         }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // 0x0312 is WM_HOTKEY, and WParam carries the id passed to RegisterHotKey, so 100
                // means Alt+Q.
                case 0x0312:
                    switch (m.WParam.ToInt32())
                    {
                        case 100:
                            LocalWindow();
                            break;
                        case 101:
                            MessageBox.Show("101");
                            break;
                    }
                    break;
            }
            // Every message, hotkey or not, still goes on to the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 系统关闭后重启
        /// </summary>
        private void LocalWindow()
        {
            // The record is read again before writing, so its other fields come back unchanged in
            // the update.
            mConfigHelp = bConfigHelp.GetModel(4);
            mConfigHelp.HelpValue = "Close";
            bConfigHelp.Update(mConfigHelp);
            
            // A disabled panel passes no clicks or mouse-downs to its children or itself, so
            // navigation and dragging the window both stop.
            Velrorix.Common.jPublic.CurrTopControl.Enabled = false;
            
            ConfigForm.OpenWindow co = new ShopSystem.ConfigForm.OpenWindow();
            AddControls(co);
        }

        private void panMainTop_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // 0x112 is WM_SYSCOMMAND and 0xF012 starts a move as if the title bar were dragged;
            // releasing capture first hands the mouse to the system.
            SendMessage(Handle, 0x112, 0xF012, 0);

        }
        #region 移动窗口
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion

        private void btnProduct_Click(object sender, EventArgs e)
        {
            Product.FProductClass fc = new Product.FProductClass();
            AddControls(fc);
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The previous screen is disposed, which also removes it, before the new one is added, so
        /// the panel holds at most one screen. A form must have TopLevel set to false before it
        /// can be placed inside another control.
        /// </summary>
        private void AddControls(Form fName)
        {
            // Disposing a child removes it from panBody, so the count drops each pass and the loop
            // ends with the panel empty.
            while (panBody.Controls.Count > 0)
                panBody.Controls[0].Dispose();
            fName.TopLevel = false;
            fName.Dock = DockStyle.Fill;
            fName.FormBorderStyle = FormBorderStyle.None;
            panBody.Controls.Add(fName);

            fName.Show();
        }

        private void jPbShow1_Click(object sender, EventArgs e)
        {
            User.UserList ul = new ShopSystem.User.UserList();
            AddControls(ul);
        }

        private void jPbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void jPbShow2_Click(object sender, EventArgs e)
        {
            Services.ServiceList sl = new ShopSystem.Services.ServiceList();
            AddControls(sl);
        }

        private void jPbShow3_Click(object sender, EventArgs e)
        {
            Sell.SellMark sm = new ShopSystem.Sell.SellMark();
            AddControls(sm);
        }

        private void jPbShow4_Click(object sender, EventArgs e)
        {
            Sell.SellList sl = new ShopSystem.Sell.SellList();
            AddControls(sl);
        }

        private void jPbShow5_Click(object sender, EventArgs e)
        {
            FlashChat.CommonIndex fi = new ShopSystem.FlashChat.CommonIndex();
            AddControls(fi);
        }

        private void lbJSQ_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("calc.exe");
            }
            catch{}
        }

        private void jPbShow6_Click(object sender, EventArgs e)
        {
            Scores.ScoreList sl = new Scores.ScoreList();
            AddControls(sl);
        }

        private void lbUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The updater path is built from StartupPath, so it is expected beside the
                // program's executable.
                System.Diagnostics.Process.Start(Application.StartupPath +"\\ShopUpdate.exe");
                // The updater is started first and then the program exits. If the start throws,
                // the program says why and stays open.
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void jPbSetConfig_Click(object sender, EventArgs e)
        {
            mConfigHelp = bConfigHelp.GetModel(1);
            // The "Reg" variant opens when record 1 holds "123" or differs from the fixed prefix
            // followed by the MAC with colons removed; for MAC 00:1A:2B:3C:4D:5E the compared text
            // is that prefix plus "001A2B3C4D5E".
            if (mConfigHelp.HelpValue.Trim() == "123"
                || mConfigHelp.HelpValue.Trim() != ("NNGUKQ" + gci.GetMAC().Replace(":", "")))
            {
                ConfigForm.SetList gs = new ShopSystem.ConfigForm.SetList("Reg");
                gs.Show();
            }
            else
            {
                ConfigForm.SetList gb = new ShopSystem.ConfigForm.SetList();
                gb.Show();
            }
        }

        private void jpbMix_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void lbSetList_Click(object sender, EventArgs e)
        {
            // Unlike jPbSetConfig_Click, this always opens the plain SetList with no check of
            // record 1.
            ConfigForm.SetList sl = new ConfigForm.SetList();
            sl.Show();
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            // The web screen is shown only when load did not mark the program as offline.
            if (lbHelp.Text != "单机版")
            {
                WebForm.WebMain wm = new WebForm.WebMain();
                AddControls(wm);
            }
        }

        private void lbMark_Click(object sender, EventArgs e)
        {
            Remark.MarkList ml = new Remark.MarkList();
            AddControls(ml);
        }

        private void lbScoreProduct_Click(object sender, EventArgs e)
        {
            Scores.ServiceProduct sl = new Scores.ServiceProduct();
            AddControls(sl);
        }

        private class HotKey
        {
            [DllImport("user32.dll ", SetLastError = true)]
            public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

            [DllImport("user32.dll ", SetLastError = true)]
            public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

            /// <summary>
            /// The values are bit flags, so modifiers combine with |, for example Ctrl | Shift
            /// gives 6.
            /// </summary>
            [Flags]
            public enum KeyModifiers
            {
                None = 0,
                Alt = 1,
                Ctrl = 2,
                Shift = 4,
                WindowsKey = 8
            }
        }
    }
}
