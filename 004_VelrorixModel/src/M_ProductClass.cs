/*
 * One SM_ProductClass row, mapped property by property through B_ProductClass.
 */
using System;

namespace Velrorix.Model
{
    public class M_ProductClass
    {
        public int Id { get; set; }
        public string ClassName { get; set; }
        public int RootId { get; set; }
        public int DataOrder { get; set; }
    }
}
