/*
 * Wraps the detail report output: an interval description string and the array of
 * ProductsInvoicedDetailLine rows. The rows are exposed in two ways: typed through Lines, and as
 * object[] through an explicit IReportResult.Lines.
 */
using System; using System.Linq; using System.Collections.Generic; using System.Collections;
using System.Threading.Tasks;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductsInvoicedDetailReportResult : IReportResult
    {
        #region Properties

        #region IntervalDescription
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string IntervalDescription_Value;

        #endregion Members

        public string IntervalDescription
        {
            #region IntervalDescription_Get
            get
            {
                return this.IntervalDescription_Value;
            }
            #endregion IntervalDescription_Get

            #region IntervalDescription_Set
            set
            {
                this.IntervalDescription_Value = value;
            }
            #endregion IntervalDescription_Set
        }

        #endregion IntervalDescription

        #region Lines
        //#MemberType_Property
        #region Members

        ProductsInvoicedDetailLine[] Value_Lines;

        #endregion Members

        /// <summary>
        /// The setter replaces the array reference without copying it, so later changes to the
        /// caller's array show up here.
        /// </summary>
        public ProductsInvoicedDetailLine[] Lines
        {
            #region Lines_Get
            get
            {
                return this.Value_Lines;
            }
            #endregion Lines_Get

            #region Lines_Set
            set
            {
                this.Value_Lines = value;
            }
            #endregion Lines_Set
        }

        /// <summary>
        /// Returns the same array instance as Lines through array covariance, with no copy. A null
        /// Lines yields null, and storing an item that is not a ProductsInvoicedDetailLine through
        /// this object[] view throws ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines
        {
            get { return Lines;
}            
        }

        #endregion Lines
    
        #endregion Properties    
    }
}
