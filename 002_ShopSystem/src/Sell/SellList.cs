/*
 * Shows sale records in a paged ListView. The keyword box, the day, week and month buttons, and
 * deletion each rewrite strSellWhere or change the data. They then call DataPageBind to reload
 * userList and recompute MaxPage, and SellInitData(1) to show the first page. The paging buttons
 * read the current page back from lbCurrPage's text, so that label holds the current page. Rows
 * are cut from userList in memory, and only DataPageBind queries the business layer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ShopSystem.Sell {
    public partial class SellList:Form {
        public SellList() {
            InitializeComponent();
        }

        Velrorix.BLL.B_SellMark bSellMark=new Velrorix.BLL.B_SellMark();
        Velrorix.Model.M_SellMark mSellMark=new Velrorix.Model.M_SellMark();
        /// <summary>
        /// Condition passed to GetModelList; 1=1 matches every record, newest Id first.
        /// </summary>
        String strSellWhere="1=1 order by Id desc";
        List<Velrorix.Model.M_SellMark> userList=null;
        int PageSize=22;                //当前页数大小
        int RecordCount=0;              //记录总数
        int MaxPage=0;                  //最大页数


        private void SellList_Load(object sender,EventArgs e) {
            LsvHeight();
            lvSell.Items.Clear();
            //添加Lsv列
            lvSell.Columns.Clear();
            // Width 0 hides the Id column but keeps it as SubItems[0], which tsmDelete_Click reads
            // to pick the record to delete.
            lvSell.Columns.Add("编号",0,HorizontalAlignment.Center);
            lvSell.Columns.Add("姓名",70,HorizontalAlignment.Center);
            lvSell.Columns.Add("性别",70,HorizontalAlignment.Center);
            lvSell.Columns.Add("商品名称",288,HorizontalAlignment.Center);
            lvSell.Columns.Add("消费金额",70,HorizontalAlignment.Center);
            lvSell.Columns.Add("联系电话",90,HorizontalAlignment.Center);
            lvSell.Columns.Add("消费时间",130,HorizontalAlignment.Center);
            lvSell.Columns.Add("商品介绍",230,HorizontalAlignment.Center);
            lvSell.View=View.Details;
            lvSell.GridLines=true;               //设置是否显示网格线
            lvSell.FullRowSelect=true;           //是否选择整行
            DataPageBind();
            SellInitData(1);
        }

        //数据分页和绑定
        void DataPageBind() {
            userList=bSellMark.GetModelList(strSellWhere);
            RecordCount=userList.Count;
            // Ceiling division: 45 records with PageSize 22 give 45/22=2 plus 1 for the remainder,
            // so MaxPage is 3; no records give 0.
            int count1=RecordCount/PageSize;
            int count2=RecordCount%PageSize>0?1:0;
            MaxPage=count1+count2;
            // Reset to page 1 because every caller then shows page 1; FourButton parses the number
            // before the slash.
            lbCurrPage.Text="1 / "+MaxPage;
        }

        //设置Lsv高度
        void LsvHeight() {
            ImageList imgList=new ImageList();
            // In Details view, rows take the height of the small images, so this list makes rows
            // 20 pixels tall.
            imgList.ImageSize=new System.Drawing.Size(1,20);
            lvSell.SmallImageList=imgList;
        }

        //显示数据
        void SellInitData(int pageId) {
            lvSell.Items.Clear();
            bool falg=true;
            int fori=0;
            // On the first pass fori jumps to the page's first index. Rows are added while fori is
            // within start to start+PageSize-1, and the loop stops past that or at the list end.
            // For example, page 2 shows indices 22 to 43.
            while(fori<userList.Count) {
                if(falg) {
                    fori=PageSize*(pageId-1);
                    falg=false;
                }
                if(fori>=PageSize*(pageId-1)&&fori<=(PageSize*(pageId-1)+(PageSize-1))) {
                    ListViewItem lsvItem=new ListViewItem(GetSellItem(userList[fori]),0);
                    lvSell.Items.Add(lsvItem);
                }
                if(fori>(PageSize*(pageId-1)+(PageSize-1))) { break; };
                fori++;
            }
        }

        public string[] GetSellItem(Velrorix.Model.M_SellMark mSell) {
            string[] items=new string[8];
            items[0]=mSell.Id.ToString();
            items[1]=mSell.UserName;
            items[2]=mSell.UserSex;
            items[3]=mSell.ProductName;
            items[4]=mSell.ProductPrice.ToString();
            items[5]=mSell.UserTel.ToString();
            items[6]=mSell.AddDate.ToString();
            items[7]=mSell.ProductBrief.ToString();
            return items;
        }

        //输入关键字查询
        private void tbSearch_TextChanged(object sender,EventArgs e) {
            // Single quotes are doubled so a typed quote stays inside the string literal. Each
            // keystroke re-queries name, phone and product name.
            string keyWord=tbSearch.Text.Trim().Replace("'","''");
            strSellWhere="UserName like '%"+keyWord+"%' or UserTel like '%"+keyWord+
                 "%' or ProductName like '%"+keyWord+"%' order by Id desc";
            DataPageBind();
            SellInitData(1);
        }

        //日查询
        private void jPbDay_Click(object sender,EventArgs e) {
            // Day difference from AddDate to now below 1 keeps today's records; the week and month
            // buttons use 7 and 30.
            strSellWhere="datediff('d',AddDate,now())<1 order by Id desc";
            DataPageBind();
            SellInitData(1);
        }

        //周查询
        private void jPbWeek_Click(object sender,EventArgs e) {
            strSellWhere="datediff('d',AddDate,now())<7 order by Id desc";
            DataPageBind();
            SellInitData(1);
        }

        //月查询
        private void jPbMonth_Click(object sender,EventArgs e) {
            strSellWhere="datediff('d',AddDate,now())<30 order by Id desc";
            DataPageBind();
            SellInitData(1);
        }

        //删除消费记录
        private void tsmDelete_Click(object sender,EventArgs e) {
            if(lvSell.SelectedItems.Count>0) {
                // Only the first selected row is deleted, then the list reloads at page 1.
                bSellMark.Delete(Convert.ToInt32(lvSell.SelectedItems[0].SubItems[0].Text));
                DataPageBind();
                SellInitData(1);
            }
        }

        //翻页实现
        void FourButton(string Action) {
            string strCurrPage=lbCurrPage.Text;
            // Takes the part before '/' of text such as "3 / 5"; the designer's initial "1" parses
            // too.
            int fourPage=Convert.ToInt32(strCurrPage.Split('/')[0].Trim());   //取得Label上的页数
            int newPage=0;                                  //实现新一页设置
            // At the edges Previous and Next keep the current page: on page 1 of 3, Previous stays
            // at 1.
            switch(Action) {
                case "Start": newPage=1; break;
                case "Previous":
                    if(fourPage>1) { newPage=fourPage-1; } else { newPage=fourPage; }
                    break;
                case "Next":
                    if(fourPage<MaxPage) { newPage=fourPage+1; } else { newPage=fourPage; }
                    break;
                case "End": newPage=MaxPage; break;
            }
            lbCurrPage.Text=newPage+" / "+MaxPage;
            SellInitData(newPage);
        }
        //点击 第一页 
        private void jPbShowStart_Click(object sender,EventArgs e) {
            FourButton("Start");
        }
        //点击 前一页 
        private void jPbPrevious_Click(object sender,EventArgs e) {
            FourButton("Previous");
        }
        //点击 下一页 
        private void jPbNext_Click(object sender,EventArgs e) {
            FourButton("Next");
        }
        //点击 最后一页 
        private void jPbEnd_Click(object sender,EventArgs e) {
            FourButton("End");
        }
    }
}
