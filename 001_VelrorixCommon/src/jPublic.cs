using System.Windows.Forms;

namespace Velrorix.Common
{
    /// <summary>全局变量</summary>
    public class jPublic
    {
        /// <summary>The main window's top bar: disabled while the screen is locked.</summary>
        public static Control CurrTopControl;
    }
}
