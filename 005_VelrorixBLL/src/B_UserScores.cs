/*
 * Binds M_UserScores rows to table SM_UserScores, keyed by Id, through B_Table.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>会员积分记录</summary>
    public class B_UserScores : B_Table<M_UserScores>
    {
        public B_UserScores() : base("SM_UserScores", "Id") { }
    }
}
