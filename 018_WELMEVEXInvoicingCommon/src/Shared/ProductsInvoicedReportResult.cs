/*
 * Wraps the grouped products-invoiced report output: an interval description and an array of
 * ProductsInvoicedGroupLine, each carrying its own ProductsInvoicedLine detail list. The groups
 * are exposed typed through Lines and as object[] through the explicit IReportResult.Lines.
 */
using System; using System.Linq; using System.Collections.Generic; using System.Collections;
using System.Threading.Tasks;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductsInvoicedReportResult : IReportResult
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

        ProductsInvoicedGroupLine[] Value_Lines;

        #endregion Members

        /// <summary>
        /// The setter keeps the caller's array reference without copying it.
        /// </summary>
        public ProductsInvoicedGroupLine[] Lines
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
        /// Returns the same array through reference-array covariance, with no copy. A null Lines
        /// stays null, and writing anything other than a ProductsInvoicedGroupLine through the
        /// object[] view throws ArrayTypeMismatchException.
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
