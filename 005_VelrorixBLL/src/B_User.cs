/*
 * Binds M_User rows to table SM_User, keyed by UserId, through B_Table.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>会员</summary>
    public class B_User : B_Table<M_User>
    {
        public B_User() : base("SM_User", "UserId") { }
    }
}
