/*
 * Binds M_AdminMark to table SM_AdminMark with key Id, through B_Table.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>备忘录</summary>
    public class B_AdminMark : B_Table<M_AdminMark>
    {
        public B_AdminMark() : base("SM_AdminMark", "Id") { }
    }
}
