/*
 * One settings row; HelpValue holds discount percentages or encrypted passwords, as text.
 */
using System;

namespace Velrorix.Model
{
    public class M_ConfigHelp
    {
        public int Id { get; set; }
        public string HelpValue { get; set; }
    }
}
