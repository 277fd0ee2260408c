/*
 * Gives typed long access to four numbering entries kept in an OrderSetup's ExtendedColumns:
 * order, open order, purchase and quotation numbers. Each entry has a getter and a setter that
 * share one literal key, so a getter only succeeds once that key is present, whether the setter or
 * something else put it there. Getters convert the stored object to long and throw when the key is
 * absent, while setters overwrite an existing entry or add a new one. The class holds no state of
 * its own; every value lives in the setup's dictionary.
 */
namespace WELMEVEX.Inv.Common
{
    using System;
    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
    /// Order Setup Extensions.
    /// </summary>
    public static class OrderSetupExtensions
    {
        /// <summary>
        /// Getter for order number.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <returns>Order Number.</returns>
        public static long GetOrderNumber(this OrderSetup setup)
        {
            long result;
            // This key string must match the one in SetOrderNumber exactly; renaming either side
            // makes this getter throw for values the setter wrote.
            if (setup.ExtendedColumns.ContainsKey("OrderNumber"))
            {
                // Convert.ToInt64 accepts whatever object is stored: a long written by the setter
                // comes back unchanged, a string such as "42" is parsed to 42, and a null entry
                // becomes 0.
                result = Convert.ToInt64(setup.ExtendedColumns["OrderNumber"]);
            }
            else
            {
                // A missing key is an error rather than a default of zero; the message fills the
                // resource format with a label built from the column name, not with the dictionary
                // key itself.
                throw new Exception(string.Format(
                    Shared.Properties.Resources.A0293M001_OrderSetupExtendedColumnError,
                    "OrderNumberExtendedColumn"));
            }

            return result;
        }

        /// <summary>
        /// Set order number.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <param name="value">Order Number.</param>
        public static void SetOrderNumber(this OrderSetup setup, long value)
        {
            // Checking first means Add below is reached only when the key is absent, so it never
            // meets a duplicate key; the value stored is the boxed long.
            if (setup.ExtendedColumns.ContainsKey("OrderNumber"))
            {
                setup.ExtendedColumns["OrderNumber"] = value;
            }
            else
            {
                setup.ExtendedColumns.Add("OrderNumber", value);
            }
        }

        /// <summary>
        /// Getter for openOrder number.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <returns>OpenOrderNumber.</returns>
        public static long GetOpenOrderNumber(this OrderSetup setup)
        {
            long result;
            // Same lookup, conversion and missing-key error as GetOrderNumber, but under the
            // "OpenOrderNumber" key, which SetOpenOrderNumber must use unchanged.
            if (setup.ExtendedColumns.ContainsKey("OpenOrderNumber"))
            {
                result = Convert.ToInt64(setup.ExtendedColumns["OpenOrderNumber"]);
            }
            else
            {
                throw new Exception(string.Format(
                    Shared.Properties.Resources.A0293M001_OrderSetupExtendedColumnError,
                    "OpenOrderNumberExtendedColumn"));
            }

            return result;
        }

        /// <summary>
        /// Set openOrder number.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <param name="value">OpenOrderNumber.</param>
        public static void SetOpenOrderNumber(this OrderSetup setup, long value)
        {
            // Same update-or-add as SetOrderNumber; this key has to stay identical to the
            // getter's.
            if (setup.ExtendedColumns.ContainsKey("OpenOrderNumber"))
            {
                setup.ExtendedColumns["OpenOrderNumber"] = value;
            }
            else
            {
                setup.ExtendedColumns.Add("OpenOrderNumber", value);
            }
        }

        /// <summary>
        /// Gets purchase number.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <returns>Purchase Number.</returns>
        public static long GetPurchaseNumber(this OrderSetup setup)
        {
            long result;
            // Same pattern again, under the "PurchaseNumber" key shared with SetPurchaseNumber.
            if (setup.ExtendedColumns.ContainsKey("PurchaseNumber"))
            {
                result = Convert.ToInt64(setup.ExtendedColumns["PurchaseNumber"]);
            }
            else
            {
                throw new Exception(string.Format(
                    Shared.Properties.Resources.A0293M001_OrderSetupExtendedColumnError,
                    "PurchaseNumberExtendedColumn"));
            }

            return result;
        }

        /// <summary>
        /// to Set purchase number.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <param name="value">Purchase Number.</param>
        public static void SetPurchaseNumber(this OrderSetup setup, long value)
        {
            if (setup.ExtendedColumns.ContainsKey("PurchaseNumber"))
            {
                setup.ExtendedColumns["PurchaseNumber"] = value;
            }
            else
            {
                setup.ExtendedColumns.Add("PurchaseNumber", value);
            }
        }

        /// <summary>
        /// Gets quotation number.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <returns>Quotation Number.</returns>
        public static long GetQuotationNumber(this OrderSetup setup)
        {
            long result;
            // Same pattern, under the "QuotationNumber" key shared with SetQuotationNumber.
            if (setup.ExtendedColumns.ContainsKey("QuotationNumber"))
            {
                result = Convert.ToInt64(setup.ExtendedColumns["QuotationNumber"]);
            }
            else
            {
                throw new Exception(string.Format(
                    Shared.Properties.Resources.A0293M001_OrderSetupExtendedColumnError,
                    "QuotationNumberExtendedColumn"));
            }

            return result;
        }

        /// <summary>
        /// Set quotationNumber.
        /// </summary>
        /// <param name="setup">OrderSetup.</param>
        /// <param name="value">Quotation Number.</param>
        public static void SetQuotationNumber(this OrderSetup setup, long value)
        {
            if (setup.ExtendedColumns.ContainsKey("QuotationNumber"))
            {
                setup.ExtendedColumns["QuotationNumber"] = value;
            }
            else
            {
                setup.ExtendedColumns.Add("QuotationNumber", value);
            }
        }
    }
}
