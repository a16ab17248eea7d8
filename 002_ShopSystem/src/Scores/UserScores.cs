/*
 * Shows one member's point-exchange history as a paged list in a borderless, draggable window. On
 * load it sets up the columns, fills the header with totals, fetches every record for the member
 * once into MoneyList, and works out the page count. The four paging buttons all go through
 * FourButton, which reads the current page back from the page label, picks the target page, and
 * asks MoneyInitData to redraw that slice from the cached list. The label text is therefore the
 * only record of the current page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Velrorix.Common;

namespace ShopSystem.Scores
{
    public partial class UserScores : Form
    {
        #region --界面拖动----
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion
        private Velrorix.BLL.B_User bUser = new Velrorix.BLL.B_User();
        private Velrorix.Model.M_User mUser = new Velrorix.Model.M_User();
        private Velrorix.BLL.B_UserScores bUserScores = new Velrorix.BLL.B_UserScores();
        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used; every query below filters on
        /// this value.
        /// </summary>
        private Int32 UserId = 0;
        //每页记录数
        private Int32 PageSize = 18;
        ///总记录数
        private Int32 RecordCount = 0;
        //页数
        private Int32 MaxPage = 0;
        private List<Velrorix.Model.M_UserScores> MoneyList = null;
        public UserScores()
        {
            InitializeComponent();
        }
        public UserScores(Int32 userId)
        {
            InitializeComponent();
            this.UserId = userId;
        }

        private void panTop_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF012, 0);
        }

        private void jpbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UserMoney_Load(object sender, EventArgs e)
        {
            LsvHeight();
            lvMoney.Items.Clear();
            lvMoney.Columns.Clear();
            // The zero-width first column keeps the record Id in each row without showing it.
            lvMoney.Columns.Add("编号", 0, HorizontalAlignment.Center);
            lvMoney.Columns.Add("日期", 126, HorizontalAlignment.Center);
            lvMoney.Columns.Add("装填", 40, HorizontalAlignment.Center);
            lvMoney.Columns.Add("金额", 80, HorizontalAlignment.Center);
            lvMoney.Columns.Add("备注", 348, HorizontalAlignment.Left);
            lvMoney.View = View.Details;
            lvMoney.GridLines = true;
            lvMoney.FullRowSelect = false;
            InitData();
            MoneyList = bUserScores.GetModelList("UserId=" + UserId + " Order by Id desc");
            RecordCount = MoneyList.Count;
            // This is ceiling division: 40 records give 40/18 = 2 full pages plus 1 for the
            // remainder, so MaxPage is 3. With no records MaxPage is 0 and the label reads "1 /
            // 0".
            Int32 iRemainde = RecordCount / PageSize;
            Int32 iExDe = RecordCount % PageSize > 0 ? 1 : 0;
            MaxPage = iRemainde + iExDe;
            lbCurrPage.Text = 1 + " / " + MaxPage;
            MoneyInitData(1);
        }
        private void InitData()
        {
            mUser = bUser.GetModel(UserId);
            // Builds the header from the member's name and three totals returned by kk for this
            // member.
            lbTitle.Text = "当前会员:" + mUser.UserName +
                "       累计获取积分:" + kk.GetScoresCount(UserId, true) +
                "       累计兑换积分:" + kk.GetScoresCount(UserId, false) +
                "       当前积分:" + kk.GetUsedScores(UserId);
        }
        private void LsvHeight()
        {
            ImageList ImageList1 = new ImageList();
            // A ListView's row height follows the height of its small images, so this 1x20 list
            // makes every row 20 pixels tall.
            ImageList1.ImageSize = new System.Drawing.Size(1, 20);
            this.lvMoney.SmallImageList = ImageList1;
        }

        /// <summary>
        /// Clears the view, then adds the rows for the 1-based pageId from the cached MoneyList.
        /// </summary>
        private void MoneyInitData(Int32 pageId)
        {
            Boolean bol = true;
            lvMoney.Items.Clear();
            for (Int32 i = 0; i < MoneyList.Count; i++)
            {
                if (bol)
                {
                    // On the first pass the loop index jumps straight to the page's first record.
                    // For pageId 2 it becomes 18 and that same pass adds record 18, then records
                    // 19 to 35 follow.
                    i = PageSize * (pageId - 1);
                    bol = false;
                }
                if (i >= PageSize * (pageId - 1) && i <= PageSize * (pageId - 1) + (PageSize - 1))
                {
                    ListViewItem item = new ListViewItem(GetMoneyItem(MoneyList[i]), 0);
                    lvMoney.Items.Add(item);
                }
                // Once the index is past the page's last slot the rest of the list is skipped.
                if (i > PageSize * (pageId - 1) + (PageSize - 1))
                {
                    break;
                }
            }
            // A member with no records gets one placeholder row built from their registration
            // date.
            if (MoneyList.Count == 0)
            {
                string[] str = { "", mUser.AddDate.ToString(), "注册", "0积分" };
                ListViewItem item = new ListViewItem(str, 0);
                lvMoney.Items.Add(item);
            }
        }
        public String[] GetMoneyItem(Velrorix.Model.M_UserScores mMoney)
        {
            string[] str = new string[]
			{
				mMoney.Id.ToString(),
				mMoney.AddDate.ToString(), 
				(mMoney.IsAdd.ToString() == "1" ? "充值" : "消费"),
				(mMoney.MoneyChang.ToString() + "元"),
				mMoney.MoneyBrief
			};
            return str;
        }
        private void FourButton(String Action)
        {
            String str = lbCurrPage.Text;
            // Reads the current page number from the part of the label text before the slash, for
            // example 2 from "2 / 3".
            Int32 CurIndex = Convert.ToInt32(str.Split('/')[0].Trim());
            Int32 pageId = 0;
            switch (Action)
            {
                case "Start":
                    {
                        pageId = 1;
                        break;
                    }
                case "Previous":
                    {
                        // Previous and Next clamp at page 1 and MaxPage, so pressing them at
                        // either end reloads the same page.
                        if (CurIndex > 1)
                        {
                            pageId = CurIndex - 1;
                        }
                        else
                        {
                            pageId = CurIndex;
                        }
                        break;
                    }
                case "Next":
                    {
                        if (CurIndex < MaxPage)
                        {
                            pageId = CurIndex + 1;
                        }
                        else
                        {
                            pageId = CurIndex;
                        }
                        break;
                    }
                case "End":
                    {
                        pageId = MaxPage;
                        break;
                    }
            }
            // An action not matched above leaves pageId at 0.
            lbCurrPage.Text = pageId + " / " + MaxPage;
            MoneyInitData(pageId);
        }

        private void jPbShowStart_Click(object sender, EventArgs e)
        {
            FourButton("Start");
        }

        private void jPbPrevious_Click(object sender, EventArgs e)
        {
            FourButton("Previous");
        }

        private void jPbNext_Click(object sender, EventArgs e)
        {
            FourButton("Next");
        }

        private void jPbEnd_Click(object sender, EventArgs e)
        {
            FourButton("End");
        }
    }
}
