/*
 * Holds one detail row of the products-invoiced report: product ids, number, description text and
 * spec texts, customer id, number and name, a sorting key, and a quantity and amount. Every member
 * is a plain get/set over a private field, with no validation and no computed value.
 * ProductsInvoicedGroupLine collects these rows in its DetailLines list, and both types implement
 * IProductsInvoicedLine.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// Has the same product and customer ids, numbers, spec texts, customer name and sorting key as
    /// ProductsInvoicedGroupLine, and adds Quantity and Amount, which the group type lacks.
    /// </summary>
    public class ProductsInvoicedLine : IProductsInvoicedLine
    {
        /// <summary>
        /// Assigns nothing. Strings and nullable ids start null, Quantity and Amount start at 0,
        /// and ProductId reads as default(Guid).
        /// </summary>
        public ProductsInvoicedLine()
        {
        }

        #region Properties

        #region ProductId
        //#IDType_NonNullable
        //#IDMemberType_Property
        #region Members

        private Guid? ProductId_Value;

        #endregion Members

        /// <summary>
        /// Backed by Guid? but exposed as Guid, so an unset id reads as default(Guid).
        /// </summary>
        public Guid ProductId
        {
            #region ProductId_Get
            get
            {
                // Example: before any assignment this returns default(Guid); after ProductId = g
                // it returns g. Because the setter takes a Guid, the field cannot become null
                // again.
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
      /// Nullable; null passes through both accessors unchanged.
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
    
        #region ProductDecription
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string ProductDecription_Value;

        #endregion Members

        /// <summary>
        /// Free text stored as given; null and empty strings are allowed.
        /// </summary>
        public string ProductDecription
        {
            #region ProductDecription_Get
            get
            {
                return this.ProductDecription_Value;
            }
            #endregion ProductDecription_Get

            #region ProductDecription_Set
            set
            {
                this.ProductDecription_Value = value;
            }
            #endregion ProductDecription_Set
        }

        #endregion ProductDecription

        #region ProductSpec1
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string ProductSpec1_Value;

        #endregion Members

        /// <summary>
        /// ProductSpec1 to ProductSpec3 are independent text slots with identical plain accessors.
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
      /// A nullable customer id stored separately from CustomerNumber and CustomerName, with no
      /// check that they match.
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
    
        #region SortingKey
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string SortingKey_Value;

        #endregion Members

        /// <summary>
        /// Stored only; nothing here computes it from other fields or orders rows by it.
        /// </summary>
        public string SortingKey
        {
            #region SortingKey_Get
            get
            {
                return this.SortingKey_Value;
            }
            #endregion SortingKey_Get

            #region SortingKey_Set
            set
            {
                this.SortingKey_Value = value;
            }
            #endregion SortingKey_Set
        }

        #endregion SortingKey
    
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
    
        #region CustomerName
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string CustomerName_Value;

        #endregion Members

        public string CustomerName
        {
            #region CustomerName_Get
            get
            {
                return this.CustomerName_Value;
            }
            #endregion CustomerName_Get

            #region CustomerName_Set
            set
            {
                this.CustomerName_Value = value;
            }
            #endregion CustomerName_Set
        }

        #endregion CustomerName
    
        #region Quantity
        //#DataType_Numeric
        #region Members

        private decimal Value_Quantity;

        #endregion Members

        /// <summary>
        /// A plain decimal, 0 until set, with no range check, so zero or negative values are kept.
        /// </summary>
        public decimal Quantity
        {
            #region Quantity_Get
            get
            {
                return Value_Quantity;
            }
            #endregion Quantity_Get

            #region Quantity_Set
            set
            {
                Value_Quantity = value;
            }
            #endregion Quantity_Set
        }

        #endregion Quantity

        #region Amount
        //#DataType_Numeric
        #region Members

        private decimal Value_Amount;

        #endregion Members

        /// <summary>
        /// Stored independently of Quantity, not computed from it. For example, Quantity 3 with
        /// Amount 0 is accepted as is.
        /// </summary>
        public decimal Amount
        {
            #region Amount_Get
            get
            {
                return Value_Amount;
            }
            #endregion Amount_Get

            #region Amount_Set
            set
            {
                Value_Amount = value;
            }
            #endregion Amount_Set
        }

        #endregion Amount    
    
        #endregion Properties    
    }
}
