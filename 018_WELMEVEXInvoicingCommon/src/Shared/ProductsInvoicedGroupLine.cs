/*
 * Represents one group row of the products-invoiced report. Each group has a product and customer
 * header (ids, numbers, customer name, product description, spec texts and a sorting key) plus a
 * list of ProductsInvoicedLine detail rows. The constructor creates the list, so rows can be
 * appended at once; every other member is a plain get/set over a private field with no validation.
 * ProductsInvoicedReportResult holds an array of these groups, and this type implements
 * IProductsInvoicedLine, as ProductsInvoicedLine does.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// Has no Quantity or Amount of its own, and nothing here sums the detail lines, so any totals
    /// must be taken from DetailLines.
    /// </summary>
    public class ProductsInvoicedGroupLine : IProductsInvoicedLine
    {
        /// <summary>
        /// The only constructor. It assigns through the DetailLines property, so a new group always
        /// starts with an empty, non-null list.
        /// </summary>
        public ProductsInvoicedGroupLine()
        {
            // Without this line, DetailLines would start null and the first Add on it would throw
            // NullReferenceException.
            DetailLines = new List<ProductsInvoicedLine>();
        }

        #region Members

        /// <summary>
        /// The backing list for DetailLines, shared by reference with any code that reads or
        /// assigns it.
        /// </summary>
        private List<ProductsInvoicedLine> DetailLines_Value;

        /// <summary>
        /// The getter returns the live list, not a copy, so an Add or Remove by a caller changes
        /// this group directly.
        /// </summary>
        public List<ProductsInvoicedLine> DetailLines
        {
            #region DetailLines_Get
            get
            {
                return DetailLines_Value;
            }
            #endregion DetailLines_Get
            #region DetailLines_Set
            set
            {
                // Replaces the list reference as given. Assigning null is accepted, and later
                // reads then return null.
                DetailLines_Value = value;
            }
            #endregion DetailLines_Set
        }

        #endregion Members

        #region Properties
                        
        #region ProductId
        //#IDType_NonNullable
        //#IDMemberType_Property
        #region Members

        private Guid? ProductId_Value;

        #endregion Members

        /// <summary>
        /// Stored as Guid? but exposed as Guid, so an unset value reads as default(Guid),
        /// indistinguishable from that value set on purpose.
        /// </summary>
        public Guid ProductId
        {
            #region ProductId_Get
            get
            {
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
      /// Nullable; null is returned as stored.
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
        /// Header text fields store values as given, with no trimming, and null is allowed.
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
    
        #region ProductDescription
        //#DataType_Text
        //#MemberType_Property
        #region Members

        private string ProductDescription_Value;

        #endregion Members

        public string ProductDescription
        {
            #region ProductDescription_Get
            get
            {
                return this.ProductDescription_Value;
            }
            #endregion ProductDescription_Get

            #region ProductDescription_Set
            set
            {
                this.ProductDescription_Value = value;
            }
            #endregion ProductDescription_Set
        }

        #endregion ProductDescription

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
      /// A nullable customer id held apart from CustomerNumber and CustomerName; the three are not
      /// kept consistent here.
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
        /// Stored only. This class neither computes it from other fields nor orders anything by it,
        /// so whoever builds the group must set it.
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

        /// <summary>
        /// The last header field; like the other strings, it starts null.
        /// </summary>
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
    
        #endregion Properties    
    }
}
