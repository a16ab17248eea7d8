/*
 * One SM_SellMark row. CommonIndex sums ProductPrice per ProductClassId and per sale day,
 * comparing AddDate's date part. A NULL column is read as 0, empty text or DateTime.MinValue.
 */
using System;

namespace Velrorix.Model
{
    public class M_SellMark
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string UserSex { get; set; }
        public string UserTel { get; set; }
        public int UserAge { get; set; }
        public int UserLevel { get; set; }
        public int ProductId { get; set; }
        public int ProductClassId { get; set; }
        public string ProductName { get; set; }
        public int ProductPrice { get; set; }
        public string ProductBrief { get; set; }
        public string SellMark { get; set; }
        public DateTime AddDate { get; set; }
    }
}
