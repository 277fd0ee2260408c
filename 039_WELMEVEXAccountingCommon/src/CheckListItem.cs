/*
 * Holds one checklist row: a nullable checked state, a description and a tooltip.
 */
using System;


namespace WELMEVEX.Accounting.Common
{
    public class CheckListItem
    {
        public Boolean? IsChecked { get; set; }
        public String Description { get; set; }
        public String Tooltip { get; set; }
    }

}
