/*
 * Holds the selection a caller sets before running the products-invoiced detail report: product
 * and product item, product spec texts, customer, an invoice number range, a sale-interval flag, a
 * date range and an interval description. Every member is a get/set over a private field, with no
 * validation and no relation enforced between fields, so each value reaches the reading code
 * exactly as assigned. It derives from ReportPocoBase and implements IReportSetupContext, and its
 * only method, GetSettingClassUI, returns String.Empty. Its fields overlap those of
 * ProductsInvoicedDetailLine, but nothing in this class copies values between the two.
 */
using System;
using WELMEVEX.Report;

namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// No constructor is declared, so the default parameterless one applies. All filters start
    /// unset: strings and nullable values are null, the flag is false, and ProductId reads as
    /// default(Guid).
    /// </summary>
    public class ProductsInvoicedDetailReportSetupContext : ReportPocoBase, IReportSetupContext
    {        
        #region Properties

        #region ProductId
        //#IDType_NonNullable
        //#IDMemberType_Property
        #region Members

        private Guid? ProductId_Value;

        #endregion Members

        /// <summary>
        /// Stored as Guid? but exposed as Guid, so an unset value reads as default(Guid) and cannot
        /// be told apart from that value assigned explicitly.
        /// </summary>
        public Guid ProductId
        {
            #region ProductId_Get
            get
            {
                // Example: a fresh context returns default(Guid) here; after ProductId = g the
                // field holds g. It never returns to null, because the setter accepts only a Guid.
                return ProductId_Value ?? default(Guid);
            }
            #endregion ProductId_Get

            #region ProductId_Set
            set
            {
                ProductId_Value = value;
            }
            #endregion ProductId_Set
        }

        #endregion ProductId    
    
      #region ProductItemId
      //#IDType_Nullable
      //#IDMemberType_Property
      #region Members

      private Guid? ProductItemId_Value; 

      #endregion Members

      /// <summary>
      /// Unlike ProductId, the item id may be null, and null is returned as stored.
      /// </summary>
      public Guid? ProductItemId
      {
          #region ProductItemId_Get
          get
          {
              return ProductItemId_Value;
          }
          #endregion ProductItemId_Get

          #region ProductItemId_Set
          set
          {
              ProductItemId_Value = value;
          }
          #endregion ProductItemId_Set
      }

      #endregion ProductItemId

        #region ProductNumber
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string ProductNumber_Value;

        #endregion Members

        /// <summary>
        /// Text filters are stored exactly as given, including null or empty strings, with no
        /// trimming.
        /// </summary>
        public string ProductNumber
        {
            #region ProductNumber_Get
            get
            {
                return this.ProductNumber_Value;
            }
            #endregion ProductNumber_Get

            #region ProductNumber_Set
            set
            {
                this.ProductNumber_Value = value;
            }
            #endregion ProductNumber_Set
        }

        #endregion ProductNumber

        #region ProductSpec1
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string ProductSpec1_Value;

        #endregion Members

        /// <summary>
        /// ProductSpec1 to ProductSpec3 are independent text slots with the same plain get/set
        /// accessors.
        /// </summary>
        public string ProductSpec1
        {
            #region ProductSpec1_Get
            get
            {
                return this.ProductSpec1_Value;
            }
            #endregion ProductSpec1_Get

            #region ProductSpec1_Set
            set
            {
                this.ProductSpec1_Value = value;
            }
            #endregion ProductSpec1_Set
        }

        #endregion ProductSpec1

        #region ProductSpec2
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string ProductSpec2_Value;

        #endregion Members

        public string ProductSpec2
        {
            #region ProductSpec2_Get
            get
            {
                return this.ProductSpec2_Value;
            }
            #endregion ProductSpec2_Get

            #region ProductSpec2_Set
            set
            {
                this.ProductSpec2_Value = value;
            }
            #endregion ProductSpec2_Set
        }

        #endregion ProductSpec2

        #region ProductSpec3
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string ProductSpec3_Value;

        #endregion Members

        public string ProductSpec3
        {
            #region ProductSpec3_Get
            get
            {
                return this.ProductSpec3_Value;
            }
            #endregion ProductSpec3_Get

            #region ProductSpec3_Set
            set
            {
                this.ProductSpec3_Value = value;
            }
            #endregion ProductSpec3_Set
        }

        #endregion ProductSpec3

        #region CustomerId
        //#IDType_Nullable
        //#IDMemberType_Property
        #region Members

        private Guid? CustomerId_Value; 

        #endregion Members

        /// <summary>
        /// A nullable customer id kept apart from CustomerNumber; nothing here keeps the two in
        /// agreement.
        /// </summary>
        public Guid? CustomerId
        {
            #region CustomerId_Get
            get
            {
                return CustomerId_Value;
            }
            #endregion CustomerId_Get

            #region CustomerId_Set
            set
            {
                CustomerId_Value = value;
            }
            #endregion CustomerId_Set
        }

        #endregion CustomerId

        #region CustomerNumber
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string CustomerNumber_Value;

        #endregion Members

        public string CustomerNumber
        {
            #region CustomerNumber_Get
            get
            {
                return this.CustomerNumber_Value;
            }
            #endregion CustomerNumber_Get

            #region CustomerNumber_Set
            set
            {
                this.CustomerNumber_Value = value;
            }
            #endregion CustomerNumber_Set
        }

        #endregion CustomerNumber

        #region FromInvoiceNumber
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string FromInvoiceNumber_Value;

        #endregion Members

        /// <summary>
        /// Both ends of the invoice number range are strings stored independently. This class
        /// neither compares them nor requires both to be set.
        /// </summary>
        public string FromInvoiceNumber
        {
            #region FromInvoiceNumber_Get
            get
            {
                return this.FromInvoiceNumber_Value;
            }
            #endregion FromInvoiceNumber_Get

            #region FromInvoiceNumber_Set
            set
            {
                this.FromInvoiceNumber_Value = value;
            }
            #endregion FromInvoiceNumber_Set
        }

        #endregion FromInvoiceNumber

        #region ToInvoiceNumber
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string ToInvoiceNumber_Value;

        #endregion Members

        /// <summary>
        /// Either end of the range may be null on its own, and nothing here fills in a missing end.
        /// </summary>
        public string ToInvoiceNumber
        {
            #region ToInvoiceNumber_Get
            get
            {
                return this.ToInvoiceNumber_Value;
            }
            #endregion ToInvoiceNumber_Get

            #region ToInvoiceNumber_Set
            set
            {
                this.ToInvoiceNumber_Value = value;
            }
            #endregion ToInvoiceNumber_Set
        }

        #endregion ToInvoiceNumber

        #region IsUsingSaleInterval
        //#DataType_Boolean        
        //#MemberType_Property
        #region Members

        private bool IsUsingSaleInterval_Value;

        #endregion Members

        /// <summary>
        /// A plain boolean, false until set. Changing it does not clear or check the invoice range
        /// or the date range fields.
        /// </summary>
        public bool IsUsingSaleInterval
        {
            #region IsUsingSaleInterval_Get
            get
            {
                return this.IsUsingSaleInterval_Value;
            }
            #endregion IsUsingSaleInterval_Get

            #region IsUsingSaleInterval_Set
            set
            {
                this.IsUsingSaleInterval_Value = value;
            }
            #endregion IsUsingSaleInterval_Set
        }

        #endregion IsUsingSaleInterval

        #region FromDate
        //#DataType_Date        
        //#MemberType_Property
        #region Members

        private DateTime? FromDate_Value;

        #endregion Members

        /// <summary>
        /// Nullable date; null means no value was set, and no comparison is made against ToDate.
        /// </summary>
        public DateTime? FromDate
        {
            #region FromDate_Get
            get
            {
                return this.FromDate_Value;
            }
            #endregion FromDate_Get

            #region FromDate_Set
            set
            {
                this.FromDate_Value = value;
            }
            #endregion FromDate_Set
        }

        #endregion FromDate

        #region ToDate
        //#DataType_Date        
        //#MemberType_Property
        #region Members

        private DateTime? ToDate_Value;

        #endregion Members

        /// <summary>
        /// Stored as given, including any time-of-day part and any value earlier than FromDate.
        /// </summary>
        public DateTime? ToDate
        {
            #region ToDate_Get
            get
            {
                return this.ToDate_Value;
            }
            #endregion ToDate_Get

            #region ToDate_Set
            set
            {
                this.ToDate_Value = value;
            }
            #endregion ToDate_Set
        }

        #endregion ToDate

        #region IntervalDescription
        //#DataType_Text        
        //#MemberType_Property
        #region Members

        private string IntervalDescription_Value;

        #endregion Members

        /// <summary>
        /// Free text stored independently of the date and invoice ranges and not built from them
        /// here. The report result classes have a property with the same name, but nothing in this
        /// class copies it across.
        /// </summary>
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

        #endregion Properties

        #region ReportSetupContext Settings
        /// <summary>
        /// Returns String.Empty on every call without reading any property.
        /// </summary>
        public string GetSettingClassUI()
        {
            return String.Empty;
        }
        #endregion ReportSetupContext Settings
    }
}
