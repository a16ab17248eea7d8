/*
 * Has the same properties as M_UserMoney, in the same order; under B_Table each one maps to the
 * column of its name, with Id as the key.
 */
using System;

namespace Velrorix.Model
{
    public class M_UserScores
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public DateTime AddDate { get; set; }
        public string MoneyBrief { get; set; }
        public int MoneyChang { get; set; }
        public int IsAdd { get; set; }
        public int MoneyValue { get; set; }
    }
}
