/*
 * One SM_ScoreProduct row, read and written by B_ScoreProduct through B_Table, which matches each
 * property to its same-named column; on insert, Id is left to the database.
 */
using System;

namespace Velrorix.Model
{
    public class M_ScoreProduct
    {
        public int Id { get; set; }
        public string ProductName { get; set; }
        public string ProductJM { get; set; }
        public string ProductCode { get; set; }
        public int ProductPrice { get; set; }
        public string ProductBrief { get; set; }
        public int RootId { get; set; }
        public int DataOrder { get; set; }
        public DateTime AddDate { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
