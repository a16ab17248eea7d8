/*
 * Service rows; CommonIndex reads one by id to label a chart group.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>服务项目</summary>
    public class B_Services : B_Table<M_Services>
    {
        public B_Services() : base("SM_Services", "Id") { }
    }
}
