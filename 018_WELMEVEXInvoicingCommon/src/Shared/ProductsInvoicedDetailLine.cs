/*
 * Holds one flat row of the products-invoiced detail report: product, item, customer, sale and
 * sales rep identifiers and numbers, three product spec texts, and a quantity and amount. Every
 * property is a plain get/set over a private field, with no validation and no derived value. The
 * object is filled one field at a time and reads back exactly what was assigned.
 * ProductsInvoicedDetailReportResult carries an array of these rows as its Lines.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// A mutable data holder with a public parameterless constructor, so it can be created empty
    /// and filled through an object initializer or by any code that sets its public properties.
    /// </summary>
    public class ProductsInvoicedDetailLine
    {
        /// <summary>
        /// Assigns nothing. Strings and nullable ids start null, Quantity and Amount start at 0,
        /// and ProductId and SaleId read as default(Guid) until they are set.
        /// </summary>
        public ProductsInvoicedDetailLine()
        {
        }

        #region ProductId
        //#IDType_NonNullable
        //#IDMemberType_Property
        #region Members

        private Guid? ProductId_Value;

        #endregion Members

        /// <summary>
        /// Exposed as non-nullable but backed by Guid?. The getter maps an unset field to
        /// default(Guid), so a reader cannot tell "never set" from an explicitly assigned
        /// default(Guid).
        /// </summary>
        public Guid ProductId
        {
            #region ProductId_Get
            get
            {
                // Example: on a new line, reading ProductId gives default(Guid); after ProductId =
                // g the field holds g, and later reads return g.
                return ProductId_Value ?? default(Guid);
            }
            #endregion ProductId_Get

            #region ProductId_Set
            set
            {
                // value is a Guid, which converts implicitly to Guid?, so after any assignment the
                // field is never null again.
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
      /// Unlike ProductId, null passes straight through in both directions, so callers must handle
      /// a missing item id themselves.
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
        /// Text values are stored as given; null, empty and whitespace-only strings are all kept
        /// without trimming or checks.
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
        /// ProductSpec1 through ProductSpec3 are three independent free-text slots with identical
        /// behaviour, and none depends on another.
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
      /// Nullable like ProductItemId. CustomerNumber below is stored in a separate field, and
      /// nothing here keeps the id and the number consistent.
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

        #region Quantity
        //#DataType_Numeric
        #region Members

        private decimal Value_Quantity;

        #endregion Members

        /// <summary>
        /// A plain decimal with no range check, so zero or negative quantities are accepted; it
        /// reads 0 when never set.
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
        /// Independent of Quantity: it is stored, not computed from a quantity and a price, so
        /// whoever fills the row must supply both values.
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

        #region SaleNumber
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string SaleNumber_Value;

        #endregion Members

        /// <summary>
        /// SaleNumber and SaleId are separate fields, and no link between them is enforced.
        /// </summary>
        public string SaleNumber
        {
            #region SaleNumber_Get
            get
            {
                return this.SaleNumber_Value;
            }
            #endregion SaleNumber_Get

            #region SaleNumber_Set
            set
            {
                this.SaleNumber_Value = value;
            }
            #endregion SaleNumber_Set
        }

        #endregion SaleNumber   
    
      #region SaleId
      //#IDType_NonNullable
      //#IDMemberType_Property
      #region Members

      private Guid? SaleId_Value;

      #endregion Members

      /// <summary>
      /// Follows the same non-nullable pattern as ProductId: a Guid? field behind a Guid property,
      /// so an unset value reads as default(Guid).
      /// </summary>
      public Guid SaleId
      {
          #region SaleId_Get
          get
          {
              return SaleId_Value ?? default(Guid);
          }
          #endregion SaleId_Get

          #region SaleId_Set
          set
          {
              SaleId_Value = value;
          }
          #endregion SaleId_Set
      }

      #endregion SaleId
    
        #region SalesRepNumber
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string SalesRepNumber_Value;

        #endregion Members

        /// <summary>
        /// Pairs with SalesRepId below, but either one may be set without the other.
        /// </summary>
        public string SalesRepNumber
        {
            #region SalesRepNumber_Get
            get
            {
                return this.SalesRepNumber_Value;
            }
            #endregion SalesRepNumber_Get

            #region SalesRepNumber_Set
            set
            {
                this.SalesRepNumber_Value = value;
            }
            #endregion SalesRepNumber_Set
        }

        #endregion SalesRepNumber
    
      #region SalesRepId
      //#IDType_Nullable
      //#IDMemberType_Property
      #region Members

      private Guid? SalesRepId_Value; 

      #endregion Members

      /// <summary>
      /// Nullable; when no sales rep id was set, null is returned unchanged.
      /// </summary>
      public Guid? SalesRepId
      {
          #region SalesRepId_Get
          get
          {
              return SalesRepId_Value;
          }
          #endregion SalesRepId_Get

          #region SalesRepId_Set
          set
          {
              SalesRepId_Value = value;
          }
          #endregion SalesRepId_Set
      }

      #endregion SalesRepId
    }
}
