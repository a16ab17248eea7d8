/*
 * Keeps per-user cash and points ledgers. Each booking appends a row whose MoneyValue is the
 * newest row's balance plus or minus the change, then copies that balance onto the user record.
 * Balance readers take the newest row by Id, and the totals sum MoneyChang filtered by IsAdd. Both
 * booking methods share one static lock, so the read of the last balance and the following write
 * happen in turn. A separate helper posts two form fields to a URL and returns the reply as text.
 */
using System;
using System.Text;

namespace Velrorix.Common
{
    public class kk
    {
        /// <summary>
        /// Bookings take turns: each reads the member's last balance and writes the next one, so
        /// two at once would both build on the same balance and one change would be lost.
        /// </summary>
        private static readonly object bookingLock = new object();

        /// <summary>
        /// 获取用户当前的现金
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static int GetUsedMoney(int UserId)
        {
            // Current cash is the balance stored on the user's row with the highest Id, not a sum
            // of changes, so it depends on rows being appended in booking order.
            return Convert.ToInt32(Velrorix.DBUtility.DbHelperOleDb.GetSingle("Select top 1 MoneyValue from [SM_UserMoney] where  UserId=" + UserId + " order by Id desc"));
        }
        /// <summary>
        /// 获取用户当前的积分
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static int GetUsedScores(int UserId)
        {
            // Points counterpart of GetUsedMoney: the balance on the newest SM_UserScores row for
            // the user.
            return Convert.ToInt32(Velrorix.DBUtility.DbHelperOleDb.GetSingle("Select top 1 MoneyValue from [SM_UserScores] where  UserId=" + UserId + " order by Id desc"));
        }
        /// <summary>
        /// 获取用户交易积分/现金
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static int GetScoresCount(int UserId, bool isAdd)
        {
            // Sums only credit rows (IsAdd=1) or only debit rows (IsAdd=0). Amounts are stored
            // unsigned, with the direction carried by IsAdd, so credits of 50 and 30 give 80.
            if (isAdd)
                return Convert.ToInt32(Velrorix.DBUtility.DbHelperOleDb.GetSingle("Select Sum(MoneyChang) from [SM_UserScores] where  UserId=" + UserId + " and IsAdd=1"));
            else
                return Convert.ToInt32(Velrorix.DBUtility.DbHelperOleDb.GetSingle("Select Sum(MoneyChang) from [SM_UserScores] where  UserId=" + UserId + " and IsAdd=0"));
        }
        /// <summary>
        /// 获取用户交易积分/现金
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static int GetMoneyCount(int UserId, bool isAdd)
        {
            // Cash counterpart of GetScoresCount, reading SM_UserMoney instead.
            if (isAdd)
                return Convert.ToInt32(Velrorix.DBUtility.DbHelperOleDb.GetSingle("Select Sum(MoneyChang) from [SM_UserMoney] where  UserId=" + UserId + " and IsAdd=1"));
            else
                return Convert.ToInt32(Velrorix.DBUtility.DbHelperOleDb.GetSingle("Select Sum(MoneyChang) from [SM_UserMoney] where  UserId=" + UserId + " and IsAdd=0"));
        }
        /// <summary>
        /// 添加用户现金表 (现金交易后)
        /// </summary>
        /// <param name="MoneyBierf">简介</param>
        /// <param name="MoneyChange">交易金额</param>
        /// <param name="isAdd">交易状态（True=加  False=减）</param>
        public static void AddUserMoney(string MoneyBierf, int MoneyChange, bool isAdd, int CurrUserId)
        {
            Velrorix.Model.M_UserMoney mod_UserMoney = new Velrorix.Model.M_UserMoney();
            Velrorix.BLL.B_UserMoney bll_UserMoney = new Velrorix.BLL.B_UserMoney();
            //填充信息
            mod_UserMoney.AddDate = DateTime.Now;
            mod_UserMoney.MoneyBrief = MoneyBierf;
            mod_UserMoney.UserId = CurrUserId;
            mod_UserMoney.MoneyChang = MoneyChange;
            // Stored as 1 or 0 so the IsAdd filters in GetMoneyCount can select credits or debits.
            mod_UserMoney.IsAdd = isAdd ? 1 : 0;
            lock (bookingLock)
            {
                // The new balance builds on the last booked one. For example, a last balance of
                // 200 and a debit of 30 store MoneyValue 170, while MoneyChang keeps 30.
                if (isAdd)
                    mod_UserMoney.MoneyValue = GetUsedMoney(CurrUserId) + MoneyChange;
                else
                    mod_UserMoney.MoneyValue = GetUsedMoney(CurrUserId) - MoneyChange;
                //添加
                bll_UserMoney.Add(mod_UserMoney);
                //更新用户表现金
                Velrorix.BLL.B_User bll_User = new Velrorix.BLL.B_User();
                Velrorix.Model.M_User mod_User = new Velrorix.Model.M_User();
                mod_User = bll_User.GetModel(CurrUserId);
                // Re-reads the newest row after Add, so MoneyCurr matches the balance just written
                // when the insert received the highest Id.
                mod_User.MoneyCurr = GetUsedMoney(CurrUserId);
                bll_User.Update(mod_User);
            }
        }
        /// <summary>
        /// 添加用户积分表(积分交易后)
        /// </summary>
        /// <param name="MoneyBierf">简介</param>
        /// <param name="MoneyChange">交易积分</param>
        /// <param name="isAdd">交易状态（True=加  False=减）</param>
        /// <param name="CurrUserId">用户id</param>
        public static void AddUserScores(string MoneyBierf, int MoneyChange, bool isAdd, int CurrUserId)
        {
            Velrorix.Model.M_UserScores mod_UserScores = new Velrorix.Model.M_UserScores();
            Velrorix.BLL.B_UserScores bll_UserScores = new Velrorix.BLL.B_UserScores();
            //填充信息
            mod_UserScores.AddDate = DateTime.Now;
            mod_UserScores.MoneyBrief = MoneyBierf;
            mod_UserScores.UserId = CurrUserId;
            mod_UserScores.MoneyChang = MoneyChange;
            mod_UserScores.IsAdd = isAdd ? 1 : 0;
            lock (bookingLock)
            {
                // Same derivation as for cash: a last points balance of 40 and a credit of 15
                // store MoneyValue 55.
                if (isAdd)
                    mod_UserScores.MoneyValue = GetUsedScores(CurrUserId) + MoneyChange;
                else
                    mod_UserScores.MoneyValue = GetUsedScores(CurrUserId) - MoneyChange;
                bll_UserScores.Add(mod_UserScores);
                //更新用户表积分
                Velrorix.BLL.B_User bll_User = new Velrorix.BLL.B_User();
                Velrorix.Model.M_User mod_User = new Velrorix.Model.M_User();
                mod_User = bll_User.GetModel(CurrUserId);
                // ScoreCurr mirrors the newest points row, keeping the user record in step with
                // the ledger.
                mod_User.ScoreCurr = GetUsedScores(CurrUserId);
                bll_User.Update(mod_User);
            }

        }

        /// <summary>
        /// 通过POST方式XML处理数据
        /// </summary>
        /// <param name="action"></param>
        /// <param name="stringValue"></param>
        /// <param name="postUrl"></param>
        /// <returns></returns>
        public static string GetWebUrl(string action, string stringValue, string postUrl)
        {
            // The client is disposed once the reply is read. An HTTP or network failure surfaces
            // as an exception from UploadValues and is not caught here.
            using (System.Net.WebClient wc = new System.Net.WebClient())
            {
                System.Collections.Specialized.NameValueCollection postValue = new System.Collections.Specialized.NameValueCollection();
                postValue.Add("Action", action);
                postValue.Add("StringName", stringValue);
                // Sends Action and StringName as form-encoded POST fields and blocks until the
                // whole response body arrives.
                byte[] returnBytes = wc.UploadValues(postUrl, "POST", postValue);
                // The reply is decoded as UTF-8 whatever charset the server declares.
                return System.Text.Encoding.UTF8.GetString(returnBytes);
            }
        }
    }
}
