/*
 * Gives settings rows by Id; PassWord and UserDiscount read and update them.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>系统参数</summary>
    public class B_ConfigHelp : B_Table<M_ConfigHelp>
    {
        public B_ConfigHelp() : base("SM_ConfigHelp", "Id") { }
    }
}
