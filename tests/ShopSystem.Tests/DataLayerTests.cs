/*
 * Checks the data layer against the test database. Each member's money and points histories,
 * per-member totals and the balance fields on the member row must agree. Bookings for one member
 * made from two threads at once must all be kept. A Jet datediff filter must work as where text,
 * and GetMaxID must read 0 on an empty table. Members are created through AddUser and then driven
 * through the kk calls.
 */
using System;
using System.Threading;
using Velrorix.BLL;
using Velrorix.Common;
using Velrorix.DBUtility;
using Velrorix.Model;
using Xunit;

namespace ShopSystem.Tests
{
    public class DataLayerTests : TestDb
    {
        /// <summary>
        /// Takes the largest UserId after the insert as the new member's id, so the new row is
        /// expected to carry the largest key.
        /// </summary>
        private static int AddUser(string name)
        {
            new B_User().Add(new M_User { UserName = name, AddDate = DateTime.Now, LastLoginTime = DateTime.Now });
            return DbHelperOleDb.GetMaxID("UserId", "SM_User");
        }

        [Fact]
        public void MoneyHistoryBalanceAndUserRowStayInStep()
        {
            int id = AddUser("张三");
            kk.AddUserMoney("充值", 100, true, id);
            kk.AddUserMoney("消费", 30, false, id);
            kk.AddUserMoney("充值", 5, true, id);

            // The balance is 100 - 30 + 5 = 75. The added total is 100 + 5 = 105 and the taken
            // total is 30.
            Assert.Equal(75, kk.GetUsedMoney(id));
            Assert.Equal(105, kk.GetMoneyCount(id, true));
            Assert.Equal(30, kk.GetMoneyCount(id, false));
            Assert.Equal(75, new B_User().GetModel(id).MoneyCurr);
            // Read newest first, MoneyValue is expected to hold the balance after each row: 75
            // after the 5, 70 after the 30, 100 after the first top-up. The middle row is the 30
            // taken out, so its IsAdd is 0.
            var history = new B_UserMoney().GetModelList("UserId=" + id + " Order by Id desc");
            Assert.Equal(new[] { 75, 70, 100 }, history.ConvertAll(m => m.MoneyValue));
            Assert.Equal(0, history[1].IsAdd);
        }

        [Fact]
        public void PointsHistoryBalanceAndUserRowStayInStep()
        {
            int id = AddUser("李四");
            kk.AddUserScores("消费获得积分", 50, true, id);
            kk.AddUserScores("兑换", 20, false, id);

            Assert.Equal(30, kk.GetUsedScores(id));
            Assert.Equal(50, kk.GetScoresCount(id, true));
            Assert.Equal(20, kk.GetScoresCount(id, false));
            Assert.Equal(30, new B_User().GetModel(id).ScoreCurr);
            // Points bookings must leave the money balance at 0.
            Assert.Equal(0, new B_User().GetModel(id).MoneyCurr);
        }

        [Fact]
        public void BookingsForOneMemberFromTwoThreadsAreAllKept()
        {
            int id = AddUser("赵六");
            // Each run books 20 single units of money and of points. Run here and on a second
            // thread at once, 40 of each shows that no booking was lost.
            ThreadStart book = delegate
            {
                for (int i = 0; i < 20; i++)
                {
                    kk.AddUserMoney("充值", 1, true, id);
                    kk.AddUserScores("消费获得积分", 1, true, id);
                }
            };
            Thread other = new Thread(book);
            other.Start();
            book();
            // Join before asserting so both runs have finished.
            other.Join();

            Assert.Equal(40, kk.GetUsedMoney(id));
            Assert.Equal(40, kk.GetUsedScores(id));
            Assert.Equal(new[] { 40, 40 }, new[] { new B_User().GetModel(id).MoneyCurr, new B_User().GetModel(id).ScoreCurr });
        }

        [Fact]
        public void MemberWithNoRowsReadsZero()
        {
            int id = AddUser("王五");
            // A member with no history rows is expected to read 0 for balances and totals, not to
            // fail.
            Assert.Equal(0, kk.GetUsedMoney(id));
            Assert.Equal(0, kk.GetUsedScores(id));
            Assert.Equal(0, kk.GetMoneyCount(id, true));
            Assert.Equal(0, kk.GetScoresCount(id, false));
        }

        [Fact]
        public void SellListWeekFilterKeepsTodayAndDropsTenDaysAgo()
        {
            B_SellMark bSellMark = new B_SellMark();
            bSellMark.Add(new M_SellMark { ProductName = "今天", AddDate = DateTime.Now });
            bSellMark.Add(new M_SellMark { ProductName = "十天前", AddDate = DateTime.Now.AddDays(-10) });

            // The Jet datediff filter passes straight in as the where text: today gives 0 days and
            // passes, ten days ago gives 10 and is dropped.
            var week = bSellMark.GetModelList("datediff('d',AddDate,now())<7 order by Id desc");
            Assert.Single(week);
            Assert.Equal("今天", week[0].ProductName);
            // UserName was never set and is expected back as an empty string rather than null.
            Assert.Equal("", week[0].UserName);
        }

        [Fact]
        public void GetMaxIdIsZeroOnAnEmptyTableAndTheLargestValueAfter()
        {
            // DataOrder is not the key column, so GetMaxID works on any column: 0 on an empty
            // table, then the larger of 10 and 20.
            Assert.Equal(0, DbHelperOleDb.GetMaxID("DataOrder", "SM_ProductClass"));
            new B_ProductClass().Add(new M_ProductClass { ClassName = "a", DataOrder = 10 });
            new B_ProductClass().Add(new M_ProductClass { ClassName = "b", DataOrder = 20 });
            Assert.Equal(20, DbHelperOleDb.GetMaxID("DataOrder", "SM_ProductClass"));
        }
    }
}
