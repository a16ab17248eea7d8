/*
 * A member row object. Under B_Table it would need UserId passed as the key, since the class has
 * no Id property; every other property maps to the column of its name.
 */
using System;

namespace Velrorix.Model
{
    public class M_User
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Sex { get; set; }
        public string Tel { get; set; }
        public string PYCode { get; set; }
        public string CardCode { get; set; }
        public string Card { get; set; }
        public string Address { get; set; }
        public string Qq { get; set; }
        public string Remark { get; set; }
        public int UserLevel { get; set; }
        public int UserDay { get; set; }
        public int UserMonth { get; set; }
        public int UserYear { get; set; }
        /// <summary>
        /// MoneyCurr and ScoreCurr are whole numbers, and B_Table reads a NULL in either as 0.
        /// </summary>
        public int MoneyCurr { get; set; }
        public int ScoreCurr { get; set; }
        public DateTime AddDate { get; set; }
        public DateTime LastLoginTime { get; set; }
    }
}
