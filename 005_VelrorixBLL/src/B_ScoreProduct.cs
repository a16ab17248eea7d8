/*
 * Binds M_ScoreProduct to table SM_ScoreProduct with key Id, through B_Table.
 */
using Velrorix.Model;

namespace Velrorix.BLL
{
    /// <summary>积分商品</summary>
    public class B_ScoreProduct : B_Table<M_ScoreProduct>
    {
        public B_ScoreProduct() : base("SM_ScoreProduct", "Id") { }
    }
}
