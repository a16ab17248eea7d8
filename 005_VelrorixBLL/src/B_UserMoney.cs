/*
 * Binds M_UserMoney rows to table SM_UserMoney, keyed by Id, through B_Table.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>会员现金记录</summary>
    public class B_UserMoney : B_Table<M_UserMoney>
    {
        public B_UserMoney() : base("SM_UserMoney", "Id") { }
    }
}
