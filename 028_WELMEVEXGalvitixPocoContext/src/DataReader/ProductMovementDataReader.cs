/*
 * Flattens ProductMovement objects into 32-column rows for a table built on BaseDataReader.
 * AddPoco casts each incoming IPoco and appends one object array to the inherited rows collection.
 * FieldCount and GetName describe those same columns by ordinal. The three members share one
 * column order, so array slot n, GetName(n) and the count of 32 must stay in step. Adding a
 * property therefore means adding a case, adding an array element and raising the count together.
 * Null-capable properties are written as DBNull.Value rather than null.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductMovementDataReader : BaseDataReader
    {
        public ProductMovementDataReader()
        {

        }
        /// <summary>
        /// Must equal both the number of GetName cases (0 through 31) and the length of the array
        /// built in AddPoco; a mismatch would let an ordinal point at the wrong value or at no
        /// value.
        /// </summary>
        public override int FieldCount
        {
            get
            {
                return 32;
            }
        }
        /// <summary>
        /// Maps a column ordinal to the ProductMovement property name through nameof, so renaming
        /// the property renames the column; for example GetName(5) returns "Quantity".
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductMovement.Id);
                case 1: return nameof(ProductMovement.TimeStamp);
                case 2: return nameof(ProductMovement.Sequence);
                case 3: return nameof(ProductMovement.Type);
                case 4: return nameof(ProductMovement.Date);
                case 5: return nameof(ProductMovement.Quantity);
                case 6: return nameof(ProductMovement.Cost);
                case 7: return nameof(ProductMovement.IsCommitedToGL);
                case 8: return nameof(ProductMovement.Comment);
                case 9: return nameof(ProductMovement.CostType);
                case 10: return nameof(ProductMovement.LocationId);
                case 11: return nameof(ProductMovement.ActivityId);
                case 12: return nameof(ProductMovement.AccountId);
                case 13: return nameof(ProductMovement.ProductId);
                case 14: return nameof(ProductMovement.IsAccountSetByInventoryClosingReport);
                case 15: return nameof(ProductMovement.ProductItemId);
                case 16: return nameof(ProductMovement.SupplierProductId);
                case 17: return nameof(ProductMovement.SerialNumberId);
                case 18: return nameof(ProductMovement.PreviousAverageCost);
                case 19: return nameof(ProductMovement.PreviousLastCost);
                case 20: return nameof(ProductMovement.PreviousQuantityLinked);
                case 21: return nameof(ProductMovement.PreviousQuantityOnHand);
                case 22: return nameof(ProductMovement.PreviousQuantityUnlinked);
                case 23: return nameof(ProductMovement.PreviousItemQuantity);
                case 24: return nameof(ProductMovement.PurchaseId);
                case 25: return nameof(ProductMovement.ReferenceNumber);
                case 26: return nameof(ProductMovement.SaleId);
                case 27: return nameof(ProductMovement.InventoryAccountId);
                case 28: return nameof(ProductMovement.AccountingTransactionId);
                case 29: return nameof(ProductMovement.IsFromStocktaking);
                case 30: return nameof(ProductMovement.IsAccountingTransferOn);
                case 31: return nameof(ProductMovement.UnlinkedParentProductId);

            }

            // Reached for any ordinal outside 0 to 31, such as -1 or 32, so an out-of-range index
            // yields an empty name instead of throwing.
            return string.Empty;
        }
        /// <summary>
        /// Appends one row per call; a poco of another type makes the cast throw
        /// InvalidCastException, and a null poco passes the cast but fails with
        /// NullReferenceException on the first property read.
        /// </summary>
        public override void AddPoco(IPoco poco)
        {
            ProductMovement productMovement = (ProductMovement)poco;
            // Element order here is the column order GetName reports. Eleven columns (8, 12, 15 to
            // 17, 24 to 28 and 31) swap a null for DBNull.Value, so a movement with no Comment
            // stores DBNull.Value at index 8. The (object) cast lets ?? and the conditional mix
            // the property type with DBNull, and a null value boxes to null whether the property
            // is a reference or a nullable value type, so both forms pick DBNull.Value.
            rows.Add(new object[]{
                productMovement.Id, //0
                productMovement.TimeStamp, //1
                productMovement.Sequence,//2
                productMovement.Type,//3
                productMovement.Date,//4
                productMovement.Quantity,//5
                productMovement.Cost,//6
                productMovement.IsCommitedToGL,//7
                (object)productMovement.Comment ?? DBNull.Value,//8
                productMovement.CostType,//9
                productMovement.LocationId,//10
                productMovement.ActivityId,//11
                productMovement.AccountId!=null?(object)productMovement.AccountId:DBNull.Value,//12
                productMovement.ProductId,//13
                productMovement.IsAccountSetByInventoryClosingReport,//14
                productMovement.ProductItemId!=null?(object)productMovement.ProductItemId:DBNull.Value, //15
                productMovement.SupplierProductId!=null?(object)productMovement.SupplierProductId:DBNull.Value, //16
                productMovement.SerialNumberId!=null?(object)productMovement.SerialNumberId:DBNull.Value, //17
                productMovement.PreviousAverageCost, //18
                productMovement.PreviousLastCost, //19
                productMovement.PreviousQuantityLinked, //20
                productMovement.PreviousQuantityOnHand, //21
                productMovement.PreviousQuantityUnlinked, //22
                productMovement.PreviousItemQuantity, //23
                productMovement.PurchaseId!=null?(object)productMovement.PurchaseId:DBNull.Value, //24
                (object)productMovement.ReferenceNumber??DBNull.Value, //25
                productMovement.SaleId!=null?(object)productMovement.SaleId:DBNull.Value, //26
                productMovement.InventoryAccountId!=null?(object)productMovement.InventoryAccountId:DBNull.Value, //27
                productMovement.AccountingTransactionId!=null?(object)productMovement.AccountingTransactionId:DBNull.Value, //28
                productMovement.IsFromStocktaking, //29
                productMovement.IsAccountingTransferOn, //30
                productMovement.UnlinkedParentProductId!=null?(object)productMovement.UnlinkedParentProductId:DBNull.Value //31
            });
        }
    }
}
