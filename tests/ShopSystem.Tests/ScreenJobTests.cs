/*
 * Works each screen's jobs through its handlers, with helpers to click a handler, read a control's
 * text, select exactly one list row and read one list column. Members, products, gifts, sales and
 * memos are set up either through the screens or directly through the B_ classes and kk. Results
 * are checked both on screen and in the tables, so a test fails if a screen shows one thing and
 * stores another. The seeded finance password 123 and the default level prices of 100, 95, 90 and
 * 85 percent underlie most expected numbers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ShopSystem.ConfigForm;
using ShopSystem.Remark;
using ShopSystem.Scores;
using ShopSystem.Sell;
using ShopSystem.Services;
using ShopSystem.User;
using Velrorix.BLL;
using Velrorix.Common;
using Velrorix.DBUtility;
using Velrorix.Model;
using Xunit;

namespace ShopSystem.Tests
{
    /// <summary>Each screen's jobs, run through its handlers as the user's clicks and keys reach them.</summary>
    public class ScreenJobTests : TestDb
    {
        private static void Click(Form form, string handler)
        {
            // Every handler here gets a null sender and EventArgs.Empty, so it must not depend on
            // either.
            Invoke(form, handler, null, EventArgs.Empty);
        }

        private static string Text(Form form, string control)
        {
            return Field<Control>(form, control).Text;
        }

        private static void Pick(Form form, string list, int row)
        {
            ListView lv = Field<ListView>(form, list);
            // Clearing first leaves exactly the one row selected, since earlier picks would
            // otherwise stay selected.
            lv.SelectedItems.Clear();
            lv.Items[row].Selected = true;
        }

        private static string[] Column(Form form, string list, int column)
        {
            // SubItems index 0 is the first column; most lists here carry the name in column 1.
            return Field<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        [Fact]
        public void UserListAddsEditsSearchesAndDeletesMembers()
        {
            using (UserList page = new UserList())
            {
                page.Show();
                Click(page, "jpbAddUser_Click");
                // Saving an empty add form is refused with the fill-in message.
                Click(page, "jpbSave_Click");
                Assert.Equal("请填写会员信息!", Text(page, "lbShowMsg"));

                Field<TextBox>(page, "tbName").Text = "张 三";
                // The initials field follows the name as it is typed; the space in 张 三 adds
                // nothing, giving zs.
                Assert.Equal("zs", Text(page, "tbNameJM"));
                Field<TextBox>(page, "tbCard").Text = "110101199003071234";
                // Characters 7 to 14 of the 18-digit ID card number, 19900307, fill the year,
                // month and day.
                Assert.Equal(new[] { "1990", "03", "07" }, new[] { Text(page, "tbYear"), Text(page, "tbMonth"), Text(page, "tbDay") });
                Click(page, "jpbSave_Click");
                Assert.Equal("数据添加成功!", Text(page, "lbShowMsg"));
                Click(page, "jpbAddUser_Click");
                Field<TextBox>(page, "tbName").Text = "李四";
                Field<RadioButton>(page, "rbtnLevelD").Checked = true;
                Click(page, "jpbSave_Click");
                // The list shows the newest member first, and level D shows as 皇冠 in column 5.
                Assert.Equal(new[] { "李四", "张 三" }, Column(page, "lvUser", 1));
                Assert.Equal("皇冠", Column(page, "lvUser", 5)[0]);

                Pick(page, "lvUser", 1);
                // Selecting 张 三 and clicking switches the form to edit mode. Saving then writes
                // the phone number and keeps the birth date taken from the card.
                Invoke(page, "lvUser_MouseClick", null, null);
                Assert.Equal("修改模式", Text(page, "lbCurrAction"));
                Field<TextBox>(page, "tbTel").Text = "13800000000";
                Click(page, "jpbSave_Click");
                Assert.Equal("数据修改成功!", Text(page, "lbShowMsg"));
                M_User zhang = new B_User().GetModelList("UserName='张 三'")[0];
                Assert.Equal("13800000000", zhang.Tel);
                Assert.Equal(new[] { 1990, 3, 7 }, new[] { zhang.UserYear, zhang.UserMonth, zhang.UserDay });

                Click(page, "jpbAddUser_Click");
                Pick(page, "lvUser", 1);
                // A space key on the selected row also opens the member for editing. A month that
                // is not a number shows 月份不正确 at once, and the test expects it to be stored as 1.
                Invoke(page, "lvUser_KeyPress", null, new KeyPressEventArgs(' '));
                Field<TextBox>(page, "tbQQ").Text = "12345";
                Field<TextBox>(page, "tbMonth").Text = "三月";
                Assert.Equal("月份不正确", Text(page, "lbShowMsg"));
                Click(page, "jpbSave_Click");
                Assert.Equal("数据修改成功!", Text(page, "lbShowMsg"));
                // Only 张 三, the first by UserId, gets the QQ number; 李四's stays empty.
                Assert.Equal(new[] { "12345", "" }, new B_User().GetModelList("1=1 order by UserId").Select(u => u.Qq));
                Assert.Equal(1, new B_User().GetModelList("UserName='张 三'")[0].UserMonth);

                Field<TextBox>(page, "tbUserSearch").Text = "138000";
                // The search matches the phone number, so only 张 三 is listed.
                Assert.Equal(new[] { "张 三" }, Column(page, "lvUser", 1));

                Pick(page, "lvUser", 0);
                AnswerYes();
                // With the confirm answered yes, deleting the only listed row leaves just 李四 in
                // the table.
                Click(page, "删除会员ToolStripMenuItem_Click");
                Assert.Equal(new[] { "李四" }, new B_User().GetModelList("").Select(u => u.UserName));
            }
        }

        [Fact]
        public void UserListTopsUpWithTheFinancePasswordAndUserMoneyPagesTheHistory()
        {
            int id = AddMember("张三", 0, 0);
            // History before the screen opens: 18 top-ups of 10 and one spend of 30, for a balance
            // of 150.
            for (int i = 0; i < 18; i++) kk.AddUserMoney("充值", 10, true, id);
            kk.AddUserMoney("消费", 30, false, id);
            using (UserList page = new UserList())
            {
                page.Show();
                Pick(page, "lvUser", 0);
                Invoke(page, "lvUser_MouseClick", null, null);
                Field<TextBox>(page, "tbAddMoney").Text = "10元";
                Field<TextBox>(page, "tbMoneyPassWord").Text = "123";
                // An amount with a unit, 10元, is not accepted, so the balance stays 150.
                Click(page, "jPbAddMoney_Click");
                Assert.Equal(150, kk.GetUsedMoney(id));
                Field<TextBox>(page, "tbAddMoney").Text = "100";
                Field<TextBox>(page, "tbMoneyPassWord").Text = "000";
                Click(page, "jPbAddMoney_Click");
                // A wrong finance password is refused.
                Assert.Equal("会员财务操作密码错误!", Text(page, "lbShowMsg2"));
                // Typing in the search box does not drop the chosen member. The next top-up of 100
                // with 123 goes to 张三, giving 250, and the newest money row shows 100元.
                Field<TextBox>(page, "tbUserSearch").Text = "张";
                Field<TextBox>(page, "tbMoneyPassWord").Text = "123";
                Click(page, "jPbAddMoney_Click");
                Assert.Equal("会员充值成功!", Text(page, "lbShowMsg2"));
                Assert.Equal("当前余额：250元", Text(page, "lbUserMoney"));
                Assert.Equal("100元", Column(page, "lvMoney", 3)[0]);

                Pick(page, "lvUser", 0);
                // The more link opens the member's money history in its own window, which Opened
                // then fetches.
                Click(page, "lbMore_Click");
            }
            using (UserMoney more = Opened<UserMoney>())
            {
                // The totals are 180 + 100 = 280 topped up, 30 spent and 250 left. The 20 rows, at
                // 18 per page, make two pages of 18 and 2.
                Assert.Contains("累计充值:280       累计消费:30       当前余额:250", Text(more, "lbTitle"));
                Assert.Equal("1 / 2", Text(more, "lbCurrPage"));
                Assert.Equal(18, Field<ListView>(more, "lvMoney").Items.Count);
                Click(more, "jPbNext_Click");
                Assert.Equal("2 / 2", Text(more, "lbCurrPage"));
                Assert.Equal(2, Field<ListView>(more, "lvMoney").Items.Count);
                // Next on the last page stays there; the start button returns to page 1.
                Click(more, "jPbNext_Click");
                Assert.Equal("2 / 2", Text(more, "lbCurrPage"));
                Click(more, "jPbShowStart_Click");
                Assert.Equal("1 / 2", Text(more, "lbCurrPage"));
            }
        }

        [Fact]
        public void ServiceListKeepsCategoriesAndPricedProducts()
        {
            using (ServiceList page = new ServiceList())
            {
                page.Show();
                TreeView tree = Field<TreeView>(page, "tvClassList");
                // The new root's node text carries the right-click hint. A product added under it
                // is named 商品暂未命名, and adding under that product is refused at two levels.
                Click(page, "jpbFather_Click");
                tree.SelectedNode = Node(page, "暂未命名   [点击右键添加商品]");
                Click(page, "tssServices_Click");
                tree.SelectedNode = Node(page, "商品暂未命名");
                Click(page, "tssServices_Click");
                Assert.Equal("根据您的行业判断，最多只能创建2级分类!", Text(page, "lbLeftMsg"));

                Field<TextBox>(page, "tbProductName").Text = "剪发";
                Field<TextBox>(page, "tbProductPrice").Text = "200";
                // With price 200, the label shows each level's price at 100, 95, 90 and 85
                // percent: 200, 190, 180 and 170.
                Assert.Equal("会员价 200     VIP价 190     钻石价 180     皇冠价 170", Text(page, "lbUserDiscount"));
                Click(page, "jpbSave_Click");
                Assert.Equal("数据修改成功!", Text(page, "lbSaveMsg"));
                M_Services product = new B_Services().GetModelList("RootId<>0")[0];
                // Saving stores the name, its initials jf and the price.
                Assert.Equal(new object[] { "剪发", "jf", 200 }, new object[] { product.ProductName, product.ProductJM, product.ProductPrice });

                tree.SelectedNode = Node(page, "剪发");
                Click(page, "lbShowBarCode_Click");
                // The bar-code picture for the selected product is expected to be wider than 100
                // pixels.
                Assert.True(Field<PictureBox>(page, "pbBarCode").Image.Width > 100);
                // An over-long price is typed, then an empty one. Saving with no price is refused,
                // and the stored 200 stays.
                Field<TextBox>(page, "tbProductPrice").Text = "99999999999";
                Field<TextBox>(page, "tbProductPrice").Text = "";
                Click(page, "jpbSave_Click");
                Assert.Equal("请填写商品价格!", Text(page, "lbSaveMsg"));
                Assert.Equal(200, new B_Services().GetModel(product.Id).ProductPrice);

                tree.SelectedNode = Node(page, "暂未命名   [点击右键添加商品]");
                // A category that still holds a product cannot be deleted, so both rows stay.
                Click(page, "cmsDelete_Click");
                Assert.Equal("当分类包含子分类，请先删除子分类!", Text(page, "lbLeftMsg"));
                Assert.Equal(2, new B_Services().GetModelList("").Count);
            }
        }

        [Fact]
        public void SellMarkChargesTheLevelPriceOnlyWhenTheBalanceCoversIt()
        {
            // A level 1 member with 100: the 200 product costs 95 percent, which is 190, more than
            // the balance.
            int id = AddMember("张三", 1, 100);
            AddService("美发", "剪发", 200);
            using (SellMark page = new SellMark())
            {
                page.Show();
                // Selling before a member is chosen is refused.
                Click(page, "jPbSellMark_Click");
                Assert.Equal("请选择消费的用户!", Text(page, "lbShowMsg"));

                Field<TextBox>(page, "tbUserSearch").Text = "zs";
                Pick(page, "lvUser", 0);
                // A double-click chooses the member, and Enter on the product row chooses the
                // product.
                Invoke(page, "lvUser_MouseDoubleClick", null, null);
                Field<TextBox>(page, "tbProductSearch").Text = "jf";
                Pick(page, "lvProduct", 0);
                Invoke(page, "lvProduct_KeyPress", null, new KeyPressEventArgs('\r'));
                Click(page, "jPbSellMark_Click");
                Assert.Equal("会员余额不足，不能消费，请充值!", Text(page, "lbShowMsg"));
                // The refused sale must leave the balance unchanged.
                Assert.Equal(100, kk.GetUsedMoney(id));

                kk.AddUserMoney("充值", 200, true, id);
                // Changing the search text without confirming clears the chosen member, so the
                // sale is refused again.
                Field<TextBox>(page, "tbUserSearch").Text = "张三丰";
                Click(page, "jPbSellMark_Click");
                Assert.Equal("请选择消费的用户!", Text(page, "lbShowMsg"));
                TypeAndEnter(page, "tbUserSearch", "zs");
                Click(page, "jPbSellMark_Click");
                Assert.Equal("数据添加成功!", Text(page, "lbShowMsg"));
            }
            // After a top-up of 200 the sale goes through: 300 - 190 = 110 left and 190 points
            // earned.
            Assert.Equal(110, kk.GetUsedMoney(id));
            Assert.Equal(190, new B_User().GetModel(id).ScoreCurr);
            M_SellMark sale = new B_SellMark().GetModelList("")[0];
            // The sale row is expected to carry the member's name, the product, the level price
            // and an age of the current year minus 1990.
            Assert.Equal(new object[] { "张三", "剪发", 190, DateTime.Now.Year - 1990 }, new object[] { sale.UserName, sale.ProductName, sale.ProductPrice, sale.UserAge });
        }

        [Fact]
        public void SellListFiltersPagesAndDeletesSales()
        {
            B_SellMark bSellMark = new B_SellMark();
            // 23 sales: 20 today, one by 王五 three days back, one 20 days back and one 40 days
            // back.
            int[] daysAgo = Enumerable.Repeat(0, 20).Concat(new[] { 3, 20, 40 }).ToArray();
            foreach (int days in daysAgo)
                bSellMark.Add(new M_SellMark { UserName = days == 3 ? "王五" : "张三", ProductName = "剪发", ProductPrice = 10, AddDate = DateTime.Now.AddDays(-days) });
            using (SellList page = new SellList())
            {
                page.Show();
                // Unfiltered, page 1 shows 22 of the 23 rows, leaving one for page 2.
                Assert.Equal("1 / 2", Text(page, "lbCurrPage"));
                Assert.Equal(22, Field<ListView>(page, "lvSell").Items.Count);
                Click(page, "jPbEnd_Click");
                Assert.Equal(1, Field<ListView>(page, "lvSell").Items.Count);

                // Day keeps the 20 from today, week adds the 3-day one for 21, and month adds the
                // 20-day one for 22, all on one page. The 40-day sale falls outside each filter.
                Click(page, "jPbDay_Click");
                Assert.Equal(20, Field<ListView>(page, "lvSell").Items.Count);
                Click(page, "jPbWeek_Click");
                Assert.Equal(21, Field<ListView>(page, "lvSell").Items.Count);
                Click(page, "jPbMonth_Click");
                Assert.Equal(22, Field<ListView>(page, "lvSell").Items.Count);
                Assert.Equal("1 / 1", Text(page, "lbCurrPage"));

                // Typing in the search box filters the list by member name without Enter.
                Field<TextBox>(page, "tbSearch").Text = "王五";
                Assert.Equal(new[] { "王五" }, Column(page, "lvSell", 1));
                Pick(page, "lvSell", 0);
                Click(page, "tsmDelete_Click");
                // Deleting the one 王五 row empties the filtered list and leaves 22 of the 23 rows
                // in the table.
                Assert.Empty(Field<ListView>(page, "lvSell").Items);
            }
            Assert.Equal(22, bSellMark.GetModelList("").Count);
        }

        [Fact]
        public void ScoreListRedeemsAGiftWithThePasswordAndEnoughPoints()
        {
            int id = AddMember("张三", 0, 0);
            // 19 bookings of 5 give 95 points. Gift 礼品 is the root, with 毛巾 at 60 and 雨伞 at 150
            // beneath it.
            for (int i = 0; i < 19; i++) kk.AddUserScores("消费获得积分", 5, true, id);
            B_ScoreProduct bScoreProduct = new B_ScoreProduct();
            bScoreProduct.Add(new M_ScoreProduct { ProductName = "礼品" });
            bScoreProduct.Add(new M_ScoreProduct { ProductName = "毛巾", ProductJM = "mj", ProductPrice = 60, RootId = 1 });
            bScoreProduct.Add(new M_ScoreProduct { ProductName = "雨伞", ProductJM = "ys", ProductPrice = 150, RootId = 1 });
            using (ScoreList page = new ScoreList())
            {
                page.Show();
                TypeAndEnter(page, "tbUserSearch", "zs");
                TypeAndEnter(page, "tbProductSearch", "ys");
                Field<TextBox>(page, "tbMoneyPassWord").Text = "000";
                Click(page, "jPbSellMark_Click");
                // The password is checked before the points: a wrong one fails first, and with 123
                // the 150-point gift is refused against 95.
                Assert.Equal("会员财务操作的密码错误!", Text(page, "lbShowMsg"));
                Field<TextBox>(page, "tbMoneyPassWord").Text = "123";
                Click(page, "jPbSellMark_Click");
                Assert.Equal("当前积分不足，不能兑换!", Text(page, "lbShowMsg"));
                TypeAndEnter(page, "tbProductSearch", "mj");
                Click(page, "jPbSellMark_Click");
                Assert.Equal("会员积分兑换成功!", Text(page, "lbShowMsg"));
                // The 60-point gift goes through: 95 - 60 = 35.
                Assert.Equal(35, new B_User().GetModel(id).ScoreCurr);
                Click(page, "lbMore_Click");
            }
            using (UserScores more = Opened<UserScores>())
            {
                Assert.Contains("累计获取积分:95", Text(more, "lbTitle"));
                // The 20 rows make two pages. The newest row is the redemption, shown as 消费, and
                // the last page holds two earned rows, shown as 充值.
                Assert.Equal("1 / 2", Text(more, "lbCurrPage"));
                Assert.Equal("消费", Column(more, "lvMoney", 2)[0]);
                Click(more, "jPbEnd_Click");
                Assert.Equal(new[] { "充值", "充值" }, Column(more, "lvMoney", 2));
            }
        }

        [Fact]
        public void ScoreListRedeemsForTheConfirmedMemberWhenTheNameMatchesSeveral()
        {
            int id = AddMember("张三", 0, 0);
            int other = AddMember("张三丰", 0, 0);
            kk.AddUserScores("消费获得积分", 100, true, id);
            kk.AddUserScores("消费获得积分", 100, true, other);
            B_ScoreProduct bScoreProduct = new B_ScoreProduct();
            bScoreProduct.Add(new M_ScoreProduct { ProductName = "礼品" });
            bScoreProduct.Add(new M_ScoreProduct { ProductName = "毛巾", ProductJM = "mj", ProductPrice = 60, RootId = 1 });
            using (ScoreList page = new ScoreList())
            {
                page.Show();
                // Enter on the still-empty member list is pressed first and is expected to pass
                // without error.
                Invoke(page, "lvUser_KeyPress", null, new KeyPressEventArgs('\r'));
                // zs matches both 张三 and 张三丰. Enter on row 0 confirms 张三 while both rows stay
                // listed.
                Field<TextBox>(page, "tbUserSearch").Text = "zs";
                Pick(page, "lvUser", 0);
                Invoke(page, "lvUser_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal(2, Field<ListView>(page, "lvUser").Items.Count);
                TypeAndEnter(page, "tbProductSearch", "mj");
                Field<TextBox>(page, "tbMoneyPassWord").Text = "123";
                Click(page, "jPbSellMark_Click");
                Assert.Equal("会员积分兑换成功!", Text(page, "lbShowMsg"));
            }
            // Only the confirmed member loses the 60 points, 100 - 60 = 40, and 张三丰 keeps 100.
            Assert.Equal(new[] { 40, 100 }, new[] { new B_User().GetModel(id).ScoreCurr, new B_User().GetModel(other).ScoreCurr });
        }

        [Fact]
        public void ServiceProductKeepsGiftCategoriesAndGifts()
        {
            using (ServiceProduct page = new ServiceProduct())
            {
                page.Show();
                TreeView tree = Field<TreeView>(page, "tvClassList");
                // This follows the product-list flow, with gift hint text and gift node names; the
                // saved gift gets initials ys.
                Click(page, "jpbFather_Click");
                tree.SelectedNode = Node(page, "暂未命名   [点击右键添加礼品名称]");
                Click(page, "tssServices_Click");
                tree.SelectedNode = Node(page, "积分兑换礼品名称暂未命名");
                Click(page, "tssServices_Click");
                Assert.Equal("根据您的行业判断，最多只能创建2级分类!", Text(page, "lbLeftMsg"));
                Field<TextBox>(page, "tbProductName").Text = "雨伞";
                Field<TextBox>(page, "tbProductPrice").Text = "150";
                Click(page, "jpbSave_Click");
                Assert.Equal("数据修改成功!", Text(page, "lbSaveMsg"));
                Assert.Equal(150, new B_ScoreProduct().GetModelList("ProductJM='ys'")[0].ProductPrice);

                tree.SelectedNode = Node(page, "雨伞");
                Click(page, "lbShowBarCode_Click");
                Assert.True(Field<PictureBox>(page, "pbBarCode").Image.Width > 100);
                Field<TextBox>(page, "tbProductPrice").Text = "";
                Click(page, "jpbSave_Click");
                // Saving without a points value is refused, and the stored 150 stays.
                Assert.Equal("请填写兑换所需积分!", Text(page, "lbSaveMsg"));
                Assert.Equal(150, new B_ScoreProduct().GetModelList("ProductJM='ys'")[0].ProductPrice);
                tree.SelectedNode = Node(page, "暂未命名   [点击右键添加礼品名称]");
                Click(page, "cmsDelete_Click");
                // A gift category that holds a gift cannot be deleted.
                Assert.Equal("当分类包含子分类，请先删除子分类!", Text(page, "lbLeftMsg"));
            }
        }

        [Fact]
        public void MarkListAddsEditsFiltersAndDeletesMemos()
        {
            using (MarkList page = new MarkList())
            {
                page.Show();
                Click(page, "jpbAdd_Click");
                Field<TextBox>(page, "tbContent").Text = "进货";
                // The first memo is 进货, at level 5, marked important.
                Field<TextBox>(page, "tbOrderLevel").Text = "5";
                Field<RadioButton>(page, "rbtnImportant").Checked = true;
                Click(page, "jPbSave_Click");
                Click(page, "jpbAdd_Click");
                Field<TextBox>(page, "tbContent").Text = "打扫";
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                // A letter key in the level box is marked handled, so only digits get typed. The
                // second memo is saved as common with no level.
                Invoke(page, "tbOrderLevel_KeyPress", null, letter);
                Assert.True(letter.Handled);
                Field<RadioButton>(page, "rbtnCommon").Checked = true;
                Click(page, "jPbSave_Click");
                // After the save, the list is expected to show only 打扫, the common memo.
                Assert.Equal(new[] { "打扫" }, Column(page, "lvSell", 1));

                Click(page, "jPbAll_Click");
                // All lists the higher level first: 进货 at 5 ahead of 打扫.
                Assert.Equal(new[] { "进货", "打扫" }, Column(page, "lvSell", 1));
                Pick(page, "lvSell", 1);
                // Double-clicking a row loads it for editing; raising it to level 9 puts 打扫卫生
                // first.
                Click(page, "lvSell_DoubleClick");
                Assert.Equal("打扫", Text(page, "tbContent"));
                Field<TextBox>(page, "tbContent").Text = "打扫卫生";
                Field<TextBox>(page, "tbOrderLevel").Text = "9";
                Click(page, "jPbSave_Click");
                Click(page, "jPbAll_Click");
                Assert.Equal(new[] { "打扫卫生", "进货" }, Column(page, "lvSell", 1));
                Click(page, "jPbImportant_Click");
                // Important shows only 进货.
                Assert.Equal(new[] { "进货" }, Column(page, "lvSell", 1));

                Pick(page, "lvSell", 0);
                // Deleting 进货 leaves only 打扫卫生 among the common memos.
                Click(page, "tsmDelete_Click");
                Click(page, "jPbCommon_Click");
                Assert.Equal(new[] { "打扫卫生" }, Column(page, "lvSell", 1));

                Click(page, "jpbAdd_Click");
                Field<TextBox>(page, "tbContent").Text = "盘点";
                Field<TextBox>(page, "tbOrderLevel").Text = "abc";
                // A non-numeric level typed straight into the box is saved as 0, so 盘点 lists after
                // 打扫卫生 at 9.
                Click(page, "jPbSave_Click");
                Assert.Equal(new[] { "打扫卫生", "盘点" }, Column(page, "lvSell", 1));
                Assert.Equal("0", Column(page, "lvSell", 2)[1]);
            }
        }

        [Fact]
        public void SettingsOpenInRegModeAndErrorControlCorrectsMoneyAndPoints()
        {
            int id = AddMember("张三", 0, 100);
            using (MainForm main = new MainForm())
            {
                main.Show();
                // The settings button opens SetList in its own window, in Reg mode.
                Click(main, "jPbSetConfig_Click");
            }
            using (SetList settings = Opened<SetList>())
            {
                Assert.Equal("Reg", Field<string>(settings, "Action"));
                // The error-correction page opens in SetList's content panel.
                Click(settings, "lbError_Click");
                ErrorControl page = Assert.IsType<ErrorControl>(Field<Panel>(settings, "panContent").Controls[0]);
                Pick(page, "lvUser", 0);
                Invoke(page, "lvUser_MouseClick", null, null);
                Field<TextBox>(page, "tbAddMoney").Text = "3x";
                Field<TextBox>(page, "tbMoneyPassWord").Text = "123";
                // An amount of 3x is not accepted, so the balance stays 100.
                Click(page, "jpbSave1_Click");
                Assert.Equal(100, kk.GetUsedMoney(id));
                Field<TextBox>(page, "tbAddMoney").Text = "30";
                Field<TextBox>(page, "tbMoneyPassWord").Text = "000";
                Field<RadioButton>(page, "radioButton2").Checked = true;
                // radioButton2 takes money off. It is refused with a wrong password, then gives
                // 100 - 30 = 70 with 123.
                Click(page, "jpbSave1_Click");
                Assert.Equal("会员财务操作密码错误!", Text(page, "lbShowMsg2"));
                Field<TextBox>(page, "tbMoneyPassWord").Text = "123";
                Click(page, "jpbSave1_Click");
                Assert.Equal(70, kk.GetUsedMoney(id));

                Pick(page, "lvUser", 0);
                Invoke(page, "lvUser_MouseClick", null, null);
                Field<TextBox>(page, "tbUserSearch").Text = "张";
                Field<TextBox>(page, "tbAddMoney").Text = "20";
                Field<TextBox>(page, "tbMoneyPassWord").Text = "123";
                Field<RadioButton>(page, "radioButton3").Checked = true;
                // radioButton3 books points instead. After typing in the search box, the same
                // member gets 20 points, and the list shows money 70 in column 3 and points 20 in
                // column 4.
                Click(page, "jpbSave1_Click");
                Assert.Equal("操作成功!", Text(page, "lbShowMsg2"));
                Assert.Equal(new[] { "70", "20" }, new[] { Column(page, "lvUser", 3)[0], Column(page, "lvUser", 4)[0] });
            }
        }
    }
}
