/*
 * Runs whole program flows through forms and their handlers. It covers start-up on a fresh
 * database and the lock screen driven by config row 4. It changes the finance password in PassWord
 * and then uses it in ErrorControl. It saves the level discounts in UserDiscount and charges them
 * through SellMark, and it checks that CommonIndex writes the last seven days of sales for its
 * chart. Sell drives the SellMark screen and returns its message text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ShopSystem.ConfigForm;
using ShopSystem.FlashChat;
using ShopSystem.Sell;
using Velrorix.BLL;
using Velrorix.Common;
using Velrorix.Model;
using Xunit;

namespace ShopSystem.Tests
{
    public class ProgramTests : TestDb
    {
        private static Control Body(MainForm main)
        {
            // The page MainForm shows is the first control in its body panel.
            return Field<Panel>(main, "panBody").Controls[0];
        }

        [Fact]
        public void StartsOnAFreshDatabaseWithUserListInTheBody()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                Assert.IsType<User.UserList>(Body(main));
                Assert.True(main.panMainTop.Enabled);
            }
        }

        [Fact]
        public void LockedAtStartUnlocksOnlyWithTheUnlockPassword()
        {
            B_ConfigHelp bConfigHelp = new B_ConfigHelp();
            // Config row 4 holds Close or Open. Setting Close before MainForm starts brings up the
            // lock screen with the top menu panel disabled.
            M_ConfigHelp state = bConfigHelp.GetModel(4);
            state.HelpValue = "Close";
            bConfigHelp.Update(state);
            using (MainForm main = new MainForm())
            {
                main.Show();
                OpenWindow lockScreen = Assert.IsType<OpenWindow>(Body(main));
                Assert.False(main.panMainTop.Enabled);

                Field<TextBox>(lockScreen, "tbOpenWindow").Text = "999";
                // A wrong password keeps the stored state at Close.
                Invoke(lockScreen, "jPbOpenWindown_Click", null, EventArgs.Empty);
                Assert.StartsWith("密码不正确", Field<Label>(lockScreen, "lbSecond").Text);
                Assert.Equal("Close", bConfigHelp.GetModel(4).HelpValue);

                Field<TextBox>(lockScreen, "tbOpenWindow").Text = "123";
                // The seeded password 123 unlocks: row 4 becomes Open and the top panel is
                // enabled.
                Invoke(lockScreen, "jPbOpenWindown_Click", null, EventArgs.Empty);
                Assert.Equal("Open", bConfigHelp.GetModel(4).HelpValue);
                Assert.True(main.panMainTop.Enabled);
            }
        }

        [Fact]
        public void PassWordChecksTheOldPasswordAndErrorControlTakesTheNewOne()
        {
            int id = AddMember("张三", 0, 0);
            using (PassWord page = new PassWord())
            {
                page.Show();
                // The three boxes take the old password, the new one and the new one repeated.
                TextBox[] boxes = Field<TextBox[]>(page, "tbMoney");
                boxes[0].Text = "000";
                boxes[1].Text = "456";
                boxes[2].Text = "456";
                Invoke(page, "btnMoneySave_Click", null, EventArgs.Empty);
                Assert.Equal("原密码不正确!", Field<Label>(page, "lbShowMsg").Text);

                boxes[0].Text = "123";
                Invoke(page, "btnMoneySave_Click", null, EventArgs.Empty);
                Assert.Equal("密码修改成功!", Field<Label>(page, "lbShowMsg").Text);
            }
            // Only row 2 changes, to 456; row 3 keeps 123.
            Assert.Equal("456", Utils.Decrypt(new B_ConfigHelp().GetModel(2).HelpValue));
            Assert.Equal("123", Utils.Decrypt(new B_ConfigHelp().GetModel(3).HelpValue));

            using (ErrorControl page = new ErrorControl())
            {
                page.Show();
                // ErrorControl then accepts the new 456, and with radioButton1 it adds 50 to the
                // member's balance of 0.
                Field<ListView>(page, "lvUser").Items[0].Selected = true;
                Invoke(page, "lvUser_MouseClick", null, null);
                Field<TextBox>(page, "tbAddMoney").Text = "50";
                Field<TextBox>(page, "tbMoneyPassWord").Text = "456";
                Field<RadioButton>(page, "radioButton1").Checked = true;
                Invoke(page, "jpbSave1_Click", null, EventArgs.Empty);
                Assert.Equal("操作成功!", Field<Label>(page, "lbShowMsg2").Text);
            }
            Assert.Equal(50, kk.GetUsedMoney(id));
        }

        /// <summary>Sells the product to the member through the SellMark screen.</summary>
        private static string Sell(string member, string product)
        {
            using (SellMark page = new SellMark())
            {
                page.Show();
                // TypeAndEnter enters and confirms each search so the member and product are
                // chosen before the sale button is pressed.
                TypeAndEnter(page, "tbUserSearch", member);
                TypeAndEnter(page, "tbProductSearch", product);
                Invoke(page, "jPbSellMark_Click", null, EventArgs.Empty);
                return Field<Label>(page, "lbShowMsg").Text;
            }
        }

        [Fact]
        public void UserDiscountSavesTheLevelsAndSellMarkChargesTheVipPrice()
        {
            using (UserDiscount page = new UserDiscount())
            {
                page.Show();
                TextBox[] boxes = Field<TextBox[]>(page, "tbDiscount");
                // The four boxes map to config rows 21 to 24; box 1 starts at 95.
                Assert.Equal("95", boxes[1].Text);
                boxes[1].Text = "80";
                boxes[3].Text = "70";
                Invoke(page, "btnSave_Click", null, EventArgs.Empty);
            }
            B_ConfigHelp bConfigHelp = new B_ConfigHelp();
            // Only boxes 1 and 3 changed, so rows 21 and 23 keep 100 and 90.
            Assert.Equal(new[] { "100", "80", "90", "70" },
                new[] { 21, 22, 23, 24 }.Select(i => bConfigHelp.GetModel(i).HelpValue));

            int id = AddMember("李四", 1, 1000);
            AddService("美发", "剪发", 200);
            Assert.Equal("数据添加成功!", Sell("李四", "剪发"));
            // A level 1 member pays 80 percent of 200, which is 160. The balance becomes 1000 -
            // 160 = 840, the points earned equal the 160 paid, and the sale row stores 160.
            Assert.Equal(840, kk.GetUsedMoney(id));
            Assert.Equal(160, kk.GetUsedScores(id));
            Assert.Equal(160, new B_SellMark().GetModelList("")[0].ProductPrice);
        }

        [Fact]
        public void CommonIndexWritesTheWeekFromTheSalesAndOpensAnExistingPage()
        {
            AddMember("王五", 0, 1000);
            AddService("美发", "剪发", 120);
            Sell("王五", "剪发");
            using (CommonIndex page = new CommonIndex())
            {
                page.Show();
                // A 120 sale today should appear in data.js under today's MM-dd, and the day six
                // days back should appear with 0, so the chart covers seven days ending today.
                string data = File.ReadAllText(Path.Combine(Application.StartupPath, "Flash/Select/lingFlash7/data.js"));
                Assert.Contains("[\"" + DateTime.Today.ToString("MM-dd") + "\",120]", data);
                Assert.Contains("[\"" + DateTime.Today.AddDays(-6).ToString("MM-dd") + "\",0]", data);
                // The chart panel is expected to host CommonFlash set to lingFlash7, whose
                // index.html exists under the start-up folder.
                CommonFlash chart = Assert.IsType<CommonFlash>(Field<Panel>(page, "panChart").Controls[0]);
                Assert.Equal("lingFlash7", Field<string>(chart, "Action"));
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Flash/Select/lingFlash7/index.html")));
            }
        }
    }
}
