/*
 * One SM_AdminMark row; B_Table maps each property to its same-named column, with Id as the key.
 */
using System;

namespace Velrorix.Model
{
    public class M_AdminMark
    {
        public int Id { get; set; }
        public string MarkContent { get; set; }
        public int ImportantLevel { get; set; }
        public int TypeId { get; set; }
        public DateTime AddDate { get; set; }
    }
}
