/*
 * Binds M_ProductClass to table SM_ProductClass with key Id, through B_Table.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>商品分类</summary>
    public class B_ProductClass : B_Table<M_ProductClass>
    {
        public B_ProductClass() : base("SM_ProductClass", "Id") { }
    }
}
