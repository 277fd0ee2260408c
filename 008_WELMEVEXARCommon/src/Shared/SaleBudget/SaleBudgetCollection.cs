/*
 * Represents one row of a sale-budget grid. The row has a month label, a sales figure, five
 * numeric columns with a title each, and one visibility value. No property has its own backing
 * field. Each one reads and writes through the GetValue and SetValue of ValidableElementBase, and
 * it names itself with a lambda selector.
 */
using WELMEVEX.Core;

namespace WELMEVEX.AR.Common.Shared.SaleBudget
{
    public class SaleBudgetCollection : ValidableElementBase
    {
        #region ctor

        /// <summary>
        /// Creates the row with no values set; each value comes from whatever the base class
        /// returns for a property that was never set.
        /// </summary>
        public SaleBudgetCollection()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Months is a string label, not a number or a count, so no month arithmetic happens here.
        /// </summary>
        public string Months
        {
            // The selector names this same property, so the getter and setter share one storage
            // key. A copied property that keeps the old selector would read and write another
            // property's value.
            get { return this.GetValue<string, SaleBudgetCollection>(x => x.Months); }
            set { this.SetValue<string, SaleBudgetCollection>(x => x.Months, value); }
        }

        public decimal Sales
        {
            get { return this.GetValue<decimal, SaleBudgetCollection>(x => x.Sales); }
            set { this.SetValue<decimal, SaleBudgetCollection>(x => x.Sales, value); }
        }

        /// <summary>
        /// Column1 to Column5 pair with TitleColumn1 to TitleColumn5 by number. A column and its
        /// title are separate properties, and setting one does not set the other.
        /// </summary>
        public decimal Column1
        {
            get { return this.GetValue<decimal, SaleBudgetCollection>(x => x.Column1); }
            set { this.SetValue<decimal, SaleBudgetCollection>(x => x.Column1, value); }
        }

        public decimal Column2
        {
            get { return this.GetValue<decimal, SaleBudgetCollection>(x => x.Column2); }
            set { this.SetValue<decimal, SaleBudgetCollection>(x => x.Column2, value); }
        }

        public decimal Column3
        {
            get { return this.GetValue<decimal, SaleBudgetCollection>(x => x.Column3); }
            set { this.SetValue<decimal, SaleBudgetCollection>(x => x.Column3, value); }
        }

        public decimal Column4
        {
            get { return this.GetValue<decimal, SaleBudgetCollection>(x => x.Column4); }
            set { this.SetValue<decimal, SaleBudgetCollection>(x => x.Column4, value); }
        }

        public decimal Column5
        {
            get { return this.GetValue<decimal, SaleBudgetCollection>(x => x.Column5); }
            set { this.SetValue<decimal, SaleBudgetCollection>(x => x.Column5, value); }
        }

        /// <summary>
        /// The titles are stored apart from the amounts, so they must be set on each row that needs
        /// them.
        /// </summary>
        public string TitleColumn1
        {
            get { return this.GetValue<string, SaleBudgetCollection>(x => x.TitleColumn1); }
            set { this.SetValue<string, SaleBudgetCollection>(x => x.TitleColumn1, value); }
        }

        public string TitleColumn2
        {
            get { return this.GetValue<string, SaleBudgetCollection>(x => x.TitleColumn2); }
            set { this.SetValue<string, SaleBudgetCollection>(x => x.TitleColumn2, value); }
        }

        public string TitleColumn3
        {
            get { return this.GetValue<string, SaleBudgetCollection>(x => x.TitleColumn3); }
            set { this.SetValue<string, SaleBudgetCollection>(x => x.TitleColumn3, value); }
        }

        public string TitleColumn4
        {
            get { return this.GetValue<string, SaleBudgetCollection>(x => x.TitleColumn4); }
            set { this.SetValue<string, SaleBudgetCollection>(x => x.TitleColumn4, value); }
        }

        public string TitleColumn5
        {
            get { return this.GetValue<string, SaleBudgetCollection>(x => x.TitleColumn5); }
            set { this.SetValue<string, SaleBudgetCollection>(x => x.TitleColumn5, value); }
        }

        /// <summary>
        /// A single int covers all five columns rather than one flag per column. This class places
        /// no limit on its value and derives nothing from it.
        /// </summary>
        public int VisibilityColumn
        {
            get { return this.GetValue<int, SaleBudgetCollection>(x => x.VisibilityColumn); }
            set { this.SetValue<int, SaleBudgetCollection>(x => x.VisibilityColumn, value); }
        }

        #endregion
    }
}
