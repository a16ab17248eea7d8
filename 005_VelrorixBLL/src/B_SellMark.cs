/*
 * Sale rows; CommonIndex reads them all or filters them by AddDate.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>消费记录</summary>
    public class B_SellMark : B_Table<M_SellMark>
    {
        public B_SellMark() : base("SM_SellMark", "Id") { }
    }
}
