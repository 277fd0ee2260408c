/*
 * Builds the default column layouts for printed invoice, order, open-order, quotation, purchase
 * and delivery-slip forms, and turns report source lines into rows of per-column cell values. Six
 * static caches hold catalogs of the columns each form kind can show; a property builds its
 * catalog on first read, and a GetDefault method picks a fixed subset from it and lays those
 * columns out left to right through BuildFormFormatColumn, which keeps a running position.
 * BuildDataSource picks an overload from the array's runtime type and reads only the first
 * element's lines, emitting one cell per configured column in Position order. Reset empties every
 * cache, so the next read rebuilds the defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.Inv.Common.Shared.DeliverySlip;
using WELMEVEX.Inv.Common.Shared.PurchaseOrderReport;
using WELMEVEX.Inv.Common.Shared.Reports.DynamicColumn;

namespace WELMEVEX.Inv.Common.Shared.Reports {
    /// <summary>
    /// All state is static, so every caller shares the same cached catalogs. A list returned by a
    /// property, or changed through its setter, is seen by all later callers until Reset runs.
    /// </summary>
    public static class FormFormatColumnHelper {
        /// <summary>
        /// Each cache is null until its property is first read. Reset sets all six back to null,
        /// and a setter may also put null here, which makes the next read rebuild the defaults.
        /// </summary>
        private static List<FormFormatColumnInfo> invoiceFormFormatColumns;
        private static List<FormFormatColumnInfo> orderFormFormatColumns;
        private static List<FormFormatColumnInfo> openOrderFormFormatColumns;
        private static List<FormFormatColumnInfo> quotationFormFormatColumns;
        private static List<FormFormatColumnInfo> purchaseFormFormatColumns;
        private static List<FormFormatColumnInfo> deliverySlipFormFormatColumns;

        /// <summary>
        /// Lazy getter: the first read stores the invoice catalog and later reads return that same
        /// list instance. Any edits made to the returned list therefore persist and affect
        /// GetDefaultInvoiceFormFormatColumns.
        /// </summary>
        public static List<FormFormatColumnInfo> InvoiceFormFormatColumns {
            get {
                return invoiceFormFormatColumns ??
                       (invoiceFormFormatColumns =
                           CreateDefaultFormFormatColumnsForSearchType("100_INVOICE"));
            }
            set { invoiceFormFormatColumns = value; }
        }

        /// <summary>
        /// Order catalog, built lazily with the same sale-form builder; only the search type passed
        /// to it changes the widths and the quantity columns.
        /// </summary>
        public static List<FormFormatColumnInfo> OrderFormFormatColumns {
            get {
                return orderFormFormatColumns ??
                       (orderFormFormatColumns = CreateDefaultFormFormatColumnsForSearchType("200_ORDER"));
            }
            set { orderFormFormatColumns = value; }
        }

        /// <summary>
        /// Open-order catalog. It has the same tags as the order catalog, because the builder
        /// branches only on invoice and quotation search types.
        /// </summary>
        public static List<FormFormatColumnInfo> OpenOrderFormFormatColumns {
            get {
                return openOrderFormFormatColumns ??
                       (openOrderFormFormatColumns =
                           CreateDefaultFormFormatColumnsForSearchType("300_OPEN_ORDER"));
            }
            set { openOrderFormFormatColumns = value; }
        }

        /// <summary>
        /// Quotation catalog. It contains the Quantity column in place of Ordered, Invoiced and BO.
        /// </summary>
        public static List<FormFormatColumnInfo> QuotationFormFormatColumns {
            get {
                return quotationFormFormatColumns ??
                       (quotationFormFormatColumns =
                           CreateDefaultFormFormatColumnsForSearchType("400_QUOTATION"));
            }
            set { quotationFormFormatColumns = value; }
        }

        /// <summary>
        /// Purchase catalog, built by its own builder because it uses supplier-specific tags that
        /// the sale builder never adds.
        /// </summary>
        public static List<FormFormatColumnInfo> PurchaseFormFormatColumns {
            get {
                return purchaseFormFormatColumns ??
                       (purchaseFormFormatColumns = CreateDefaultFormFormatColumnsForSearchTypePurchase());
            }
            set { purchaseFormFormatColumns = value; }
        }

        /// <summary>
        /// Delivery-slip catalog, built by its own builder, with slip, delivered and back-order
        /// quantity columns.
        /// </summary>
        public static List<FormFormatColumnInfo> DeliverySlipFormFormatColumns {
            get {
                return deliverySlipFormFormatColumns ??
                       (deliverySlipFormFormatColumns = CreateDefaultFormFormatColumnsForSearchTypeDeliverySlip());
            }
            set { deliverySlipFormFormatColumns = value; }
        }

        /// <summary>
        /// hasOrders decides whether the Ordered column is placed before Invoiced. Invoices are the
        /// only default layout where a caller can leave it out.
        /// </summary>
        public static List<FormFormatColumn> GetDefaultInvoiceFormFormatColumns(bool hasOrders) {
            return GetDefaultFormFormatColumnsForSearchType(hasOrders, "100_INVOICE",
                InvoiceFormFormatColumns);
        }

        /// <summary>
        /// Orders always pass true for hasOrders, so the layout includes Ordered, Invoiced and BO.
        /// </summary>
        public static List<FormFormatColumn> GetDefaultOrderFormFormatColumns() {
            return GetDefaultFormFormatColumnsForSearchType(true, "200_ORDER", OrderFormFormatColumns);
        }

        /// <summary>
        /// Open orders get the same column sequence as orders. Their widths match too, because the
        /// catalog builder treats both search types alike.
        /// </summary>
        public static List<FormFormatColumn> GetDefaultOpenOrderFormFormatColumns() {
            return GetDefaultFormFormatColumnsForSearchType(true, "300_OPEN_ORDER",
                OpenOrderFormFormatColumns);
        }

        /// <summary>
        /// hasOrders is passed as true but has no effect here, because the quotation branch below
        /// never looks at it.
        /// </summary>
        public static List<FormFormatColumn> GetDefaultQuotationFormFormatColumns() {
            return GetDefaultFormFormatColumnsForSearchType(true, "400_QUOTATION", QuotationFormFormatColumns);
        }

        /// <summary>
        /// Looks up each wanted tag with Single in the given catalog and appends the columns in a
        /// fixed order, each starting where the previous one ended. Single throws if a tag is
        /// missing or appears twice, so a catalog replaced through a setter must still hold each of
        /// these tags exactly once. Example for an invoice without orders: ProductNo at 0,
        /// Description at 294.08, Invoiced at 914.01, RefPrice at 1045.23, Discount at 1213.63,
        /// SalePrice at 1366.15, Subtotal at 1572.05 and Tax at 1765.69, for a total width of about
        /// 1860.69.
        /// </summary>
        private static List<FormFormatColumn> GetDefaultFormFormatColumnsForSearchType(bool hasOrders,
            string searchType, List<FormFormatColumnInfo> formFormatColumnInfos) {
            var list = new List<FormFormatColumn>();
            // The running left edge of the next column. Every BuildFormFormatColumn call below
            // advances it by that column's width.
            var positionCounter = 0.0;

            list.Add(BuildFormFormatColumn(
                formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_ProductNo),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_Description),
                ref positionCounter));

            // Quotations show a single Quantity column. Their catalog has no Ordered, Invoiced or
            // BO entries, so the else branch would throw on Single if it were taken for a
            // quotation.
            if (searchType == "400_QUOTATION") {
                list.Add(BuildFormFormatColumn(
                    formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0369L066_Quantity),
                    ref positionCounter));
            } else {
                // Ordered is added only when the caller reports that orders exist. Orders and open
                // orders always pass true.
                if (hasOrders) {
                    list.Add(BuildFormFormatColumn(
                        formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_Ordered),
                        ref positionCounter));
                }
                list.Add(BuildFormFormatColumn(
                    formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_Invoiced),
                    ref positionCounter));
                // The back-order column is placed only for orders and open orders. The invoice
                // catalog also holds a BO entry, but the invoice default layout does not place it.
                if (searchType == "200_ORDER" || searchType == "300_OPEN_ORDER") {
                    list.Add(BuildFormFormatColumn(
                        formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_BO),
                        ref positionCounter));
                }
            }

            // The price, subtotal and tax columns close every sale-form layout in this same order.
            list.Add(BuildFormFormatColumn(
                formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_RefPrice),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_Discount),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_SalePrice),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_Subtotal),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                formFormatColumnInfos.Single(t => t.Tag == FormFormatColumnTag.A0192L066_Tax),
                ref positionCounter));

            return list;
        }

        /// <summary>
        /// The default purchase layout has seven columns. Other purchase catalog entries, such as
        /// ReceivedQty, Total and ExpectedDelivery, are available but not placed. With the default
        /// widths the left edges are 0, 360.58, 580.58, 1355.94, 1513.15, 1701.56 and 1895.20,
        /// ending at 1990.20.
        /// </summary>
        public static List<FormFormatColumn> GetDefaultPurchaseFormFormatColumns() {
            var list = new List<FormFormatColumn>();
            var positionCounter = 0.0;
            list.Add(BuildFormFormatColumn(
                PurchaseFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0346C029_SupplierProductNo),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                PurchaseFormFormatColumns.Single(
                    t => t.Tag == FormFormatColumnTag.A0192L066_ProductNo),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                PurchaseFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0192L066_Description),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                PurchaseFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0346C029_PurchasedQty),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                PurchaseFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0346C029_Price),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                PurchaseFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0192L066_Subtotal),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                PurchaseFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0192L066_Tax),
                ref positionCounter));
            return list;
        }

        /// <summary>
        /// The default delivery-slip layout has five columns. With the default widths the left
        /// edges are 0, 240, 1020, 1320 and 1647.49, ending at 1974.97.
        /// </summary>
        public static List<FormFormatColumn> GetDefaultDeliverySlipFormFormatColumns() {
            var list = new List<FormFormatColumn>();
            var positionCounter = 0.0;
            list.Add(BuildFormFormatColumn(
                DeliverySlipFormFormatColumns.Single(t => t.Tag == FormFormatColumnTag.A0192L066_ProductNo),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                DeliverySlipFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0192L066_Description),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                DeliverySlipFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0348C200_QtySlip),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                DeliverySlipFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0348C200_QtyDelivered),
                ref positionCounter));
            list.Add(BuildFormFormatColumn(
                DeliverySlipFormFormatColumns.Single(t =>
                    t.Tag == FormFormatColumnTag.A0348C200_QtyBO),
                ref positionCounter));
            return list;
        }

        /// <summary>
        /// The runtime type of the array chooses the overload. PurchaseOrderReportLine[] is tested
        /// first and DeliveryLine[] second; anything else goes to the Sale[] overload through an
        /// as-cast, which yields null for any other type, so that overload then fails when it
        /// indexes the array.
        /// </summary>
        public static DynamicColumnReportLine[] BuildDataSource(object dataSource,
            FormFormat formFormat) {
            if (dataSource is PurchaseOrderReportLine[]) {
                return BuildDataSource(dataSource as PurchaseOrderReportLine[], formFormat);
            }
            if (dataSource is DeliveryLine[]) {
                return BuildDataSource(dataSource as DeliveryLine[], formFormat);
            }
            // Falls through to the sale overload. Invoices, orders, open orders and quotations all
            // reach their rows from here.
            return BuildDataSource(dataSource as Sale[], formFormat);
        }

        /// <summary>
        /// Reads only dataSource[0].productDetails and ignores any further elements; an empty array
        /// throws on the index. It emits one row per product detail and, in each row, one cell per
        /// column of formFormat sorted by Position. Sequence restarts at 1 for every row, so the
        /// Nth cell lines up with the Nth column from the left.
        /// </summary>
        private static DynamicColumnReportLine[] BuildDataSource(
            PurchaseOrderReportLine[] dataSource,
            FormFormat formFormat) {
            var lines = new List<DynamicColumnReportLine>();
            foreach (var productDetail in dataSource[0].productDetails) {
                var line = new DynamicColumnReportLine();
                // Each row keeps a reference to the product detail it came from.
                line.OriginalLineEntity = productDetail;
                var sequence = 1;
                foreach (var item in formFormat.FormFormatColumns.OrderBy(t => t.Position)) {
                    // A column whose tag matches no branch below still gets a cell, with an empty
                    // Value and a null DecimalValue, so the cell count always equals the column
                    // count.
                    var formattedValue = string.Empty;
                    decimal? decimalValue = null;
                    // This check is a separate if, outside the else-if chain below. The chain
                    // holds no branch for this tag, so its value is not overwritten.
                    if (item.Tag == FormFormatColumnTag.A0346C029_SupplierProductNo) {
                        formattedValue = productDetail.SupplierProductNumber;
                    }
                    if (item.Tag == FormFormatColumnTag.A0192L066_ProductNo) {
                        formattedValue = productDetail.ProductNumber;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Description) {
                        formattedValue = productDetail.ProductDescription;
                    } else if (item.Tag == FormFormatColumnTag.A0346C029_PurchasedQty) {
                        // Comment lines leave the purchased quantity blank, and DecimalValue stays
                        // null for them.
                        if (!productDetail.IsComment) {
                            formattedValue = productDetail.ProductQuantity.ToString();
                            decimalValue = productDetail.ProductQuantity;
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0346C029_ReceivedQty) {
                        // The received quantity follows the same rule as the purchased quantity
                        // and is blank on comment lines.
                        if (!productDetail.IsComment) {
                            formattedValue = productDetail.QuantityReceived.ToString();
                            decimalValue = productDetail.QuantityReceived;
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0346C029_Price) {
                        // Unlike the quantity and amount columns, the unit price is filled even
                        // for comment lines.
                        formattedValue = productDetail.ProductUnitPrice.ToString();
                        decimalValue = productDetail.ProductUnitPrice;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Subtotal) {
                        if (!productDetail.IsComment) {
                            formattedValue = productDetail.ProductSubTotalPrice.ToString();
                            decimalValue = productDetail.ProductSubTotalPrice;
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Total) {
                        if (!productDetail.IsComment) {
                            formattedValue = productDetail.ProductTotalPrice.ToString();
                            decimalValue = productDetail.ProductTotalPrice;
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Category) {
                        formattedValue = productDetail.ProductCategory;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Activity) {
                        formattedValue = productDetail.Activity;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Tax) {
                        // The tax column shows the product's tax code text and carries no decimal
                        // value.
                        formattedValue = productDetail.ProductTaxCodes;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Location) {
                        formattedValue = productDetail.ProductPosition;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_UPC) {
                        formattedValue = productDetail.ProductDefaultBarCode;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Unit) {
                        formattedValue = productDetail.ProductUnit;
                    } else if (item.Tag == FormFormatColumnTag.A0346C029_ExpectedDelivery) {
                        // The expected delivery date goes through ReportDateFormat when it is set.
                        // A missing date gives an empty cell.
                        formattedValue = productDetail.ExpectedDeliveryDate.HasValue
                            ? CRM.Common.Shared.Helpers.DateFormatHelper.ReportDateFormat(productDetail
                                .ExpectedDeliveryDate.Value)
                            : "";
                    }
                    // Value carries the display text and DecimalValue carries the numeric value,
                    // which only the quantity and amount branches set.
                    line.ColumnsData.Add(new DynamicColumnReportData {
                        Sequence = sequence++,
                        Value = formattedValue,
                        DecimalValue = decimalValue,
                    });
                }
                lines.Add(line);
            }
            return lines.ToArray();
        }


        /// <summary>
        /// Reads only the first sale's lines, in ascending Sequence order, and skips shipping lines
        /// before any cells are built. Because of that skip, the IsShipping test inside HasQuantity
        /// is always false for lines that get this far.
        /// </summary>
        private static DynamicColumnReportLine[] BuildDataSource(Sale[] dataSource,
            FormFormat formFormat) {
            var lines = new List<DynamicColumnReportLine>();
            foreach (var saleLine in dataSource[0].SaleLines.OrderBy(sl => sl.Sequence)) {
                if (saleLine.IsShipping) {
                    continue;
                }

                var line = new DynamicColumnReportLine();
                // Each row keeps a reference to the sale line it came from.
                line.OriginalLineEntity = saleLine;
                var sequence = 1;
                foreach (var item in formFormat.FormFormatColumns.OrderBy(t => t.Position)) {
                    var formattedValue = string.Empty;
                    decimal? decimalValue = null;
                    if (item.Tag == FormFormatColumnTag.A0192L066_ProductNo) {
                        formattedValue = saleLine.ProductNumber;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Description) {
                        formattedValue = saleLine.Description.Value;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Ordered) {
                        // Quantity and amount cells stay blank unless HasQuantity finds a non-zero
                        // charged or ordered quantity. For example, charged null and ordered 0
                        // gives a blank cell, while charged 0 and ordered 5 shows 5 here.
                        if (HasQuantity(saleLine)) {
                            formattedValue = saleLine.QuantityOrdered.ToString();
                            decimalValue = saleLine.QuantityOrdered;
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Invoiced
                               || item.Tag == FormFormatColumnTag.A0369L066_Quantity) {
                        if (HasQuantity(saleLine)) {
                            formattedValue = saleLine.QuantityCharged.ToString();
                            decimalValue = saleLine.QuantityCharged;
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_BO) {
                        // The back-order quantity is shown without the HasQuantity check, so lines
                        // with no quantities still fill this cell.
                        formattedValue = saleLine.QuantityBO.ToString();
                        decimalValue = saleLine.QuantityBO;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_RefPrice) {
                        // The reference price, discount and sale price set only the display text.
                        // DecimalValue stays null for these three columns.
                        formattedValue = saleLine.PriceBeforeDiscount.ToString();
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Discount) {
                        formattedValue = saleLine.DiscountValue.ToString();
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_SalePrice) {
                        formattedValue = saleLine.Price.ToString();
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Subtotal) {
                        if (HasQuantity(saleLine)) {
                            // When IsPriceTaxIncluded is set, the Subtotal column shows Total both
                            // as text and as its decimal value; otherwise it shows SubTotal.
                            if (saleLine.IsPriceTaxIncluded) {
                                //Subtotal should be the total when Tax Selection is Amount 
                                formattedValue = saleLine.Total.ToString();
                                decimalValue = saleLine.Total;
                            } else {
                                formattedValue = saleLine.SubTotal.ToString();
                                decimalValue = saleLine.SubTotal;
                            }
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Total) {
                        // The Total column uses the same HasQuantity guard as Subtotal.
                        if (HasQuantity(saleLine)) {
                            formattedValue = saleLine.Total.ToString();
                            decimalValue = saleLine.Total;
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Category) {
                        // Category, Activity and Tax exist in the sale catalogs, but sale lines
                        // always leave these cells empty.
                        formattedValue = "";
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Activity) {
                        formattedValue = "";
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Tax) {
                        formattedValue = "";
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Salesrep) {
                        // A line without a sales rep gets an empty cell instead of a rep number.
                        formattedValue = saleLine.SalesRep != null ? saleLine.SalesRep.Number : "";
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Location) {
                        formattedValue = saleLine.Position;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_UPC) {
                        formattedValue = saleLine.BarCode;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Unit) {
                        formattedValue = saleLine.UnitCode;
                    }
                    line.ColumnsData.Add(new DynamicColumnReportData {
                        Sequence = sequence++,
                        Value = formattedValue,
                        DecimalValue = decimalValue,
                    });
                }
                lines.Add(line);
            }
            return lines.ToArray();
        }

        /// <summary>
        /// Reads only the first delivery's ProductLines, in their stored order, with no lines
        /// skipped. descriptionString and decimalString hold the cell text and number for any
        /// column, not only the description.
        /// </summary>
        private static DynamicColumnReportLine[] BuildDataSource(
            DeliveryLine[] dataSource, FormFormat formFormat) {
            var lines = new List<DynamicColumnReportLine>();
            foreach (var productLine in dataSource[0].ProductLines) {
                var line = new DynamicColumnReportLine();
                line.OriginalLineEntity = productLine;
                var sequence = 1;
                foreach (var item in formFormat.FormFormatColumns.OrderBy(t => t.Position)) {
                    var descriptionString = string.Empty;
                    decimal? decimalString = null;
                    if (item.Tag == FormFormatColumnTag.A0192L066_ProductNo) {
                        descriptionString = productLine.ProductNumber;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Description) {
                        descriptionString = productLine.Description;
                    } else if (item.Tag == FormFormatColumnTag.A0348C200_QtySlip) {
                        // The slip quantity is the only cell in this overload that carries a
                        // decimal value.
                        descriptionString = productLine.Quantity.ToString();
                        decimalString = productLine.Quantity;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Category) {
                        descriptionString = productLine.Category;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Activity) {
                        descriptionString = productLine.Activity;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Unit) {
                        descriptionString = productLine.Unit;
                    } else if (item.Tag == FormFormatColumnTag.A0348C200_QtyDelivered
                               || item.Tag == FormFormatColumnTag.A0348C200_QtyBO) {
                        // The column width divided by 19, truncated, gives the number of
                        // characters. For example, the default width of 327.49 gives 17.23, so 17
                        // characters: one space, 15 underscores and one space.
                        var symbolsCount = (int)Math.Truncate(item.Width / 19);
                        // Below 3 characters, which means any width under 57, the cell stays
                        // empty. A width of exactly 57 gives a space, one underscore and a space.
                        if (symbolsCount >= 3) {
                            descriptionString = " " + new String('_', symbolsCount - 2) + " ";
                        }
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_Location) {
                        descriptionString = productLine.Position;
                    } else if (item.Tag == FormFormatColumnTag.A0192L066_UPC) {
                        descriptionString = productLine.DefaultBarCode;
                    }
                    line.ColumnsData.Add(new DynamicColumnReportData {
                        Sequence = sequence++,
                        Value = descriptionString,
                        DecimalValue = decimalString
                    });
                }
                // One row is added per product line, whether or not any of its cells were filled.
                lines.Add(line);
            }
            return lines.ToArray();
        }

        /// <summary>
        /// Clears all six caches, including any lists set through the setters. The next property
        /// read rebuilds the built-in defaults.
        /// </summary>
        public static void Reset() {
            deliverySlipFormFormatColumns = null;
            invoiceFormFormatColumns = null;
            openOrderFormFormatColumns = null;
            orderFormFormatColumns = null;
            purchaseFormFormatColumns = null;
            quotationFormFormatColumns = null;
        }

        /// <summary>
        /// Builds the sale-form catalog. Some widths depend on searchType: for example, Description
        /// is 619.93 for invoices, 785.01 for quotations and 480.58 for orders and open orders.
        /// Only the invoice and quotation values change the result, so any other search type gets
        /// the order widths. Columns beyond the default layout, such as Category, Activity, Total,
        /// Salesrep, Location, UPC and Unit, are included so that a form format can add them.
        /// </summary>
        private static List<FormFormatColumnInfo> CreateDefaultFormFormatColumnsForSearchType(string searchType) {
            var list = new List<FormFormatColumnInfo>();

            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_ProductNo,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_ProductNo),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = searchType == "100_INVOICE" ? 294.08 : 220.00,
                Simulation = "9999999"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Description,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Description),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = searchType == "100_INVOICE" ? 619.93 :
                    (searchType == "400_QUOTATION" ? 785.01 : 480.58),
                Simulation = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
            });
            // Quotations get only Quantity here. All other search types get Ordered, Invoiced and
            // BO instead, and none of them get Quantity.
            if (searchType == "400_QUOTATION") {
                list.Add(new FormFormatColumnInfo {
                    Tag = FormFormatColumnTag.A0369L066_Quantity,
                    Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0369L066_Quantity),
                    DataType = ReportFieldDataTypes.Decimal2,
                    Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                    Width = 157.21,
                    Simulation = "9999.99"
                });
            } else {
                // Ordered and Invoiced are 131.22 wide on invoices and 157.21 on the other
                // non-quotation forms.
                list.Add(new FormFormatColumnInfo {
                    Tag = FormFormatColumnTag.A0192L066_Ordered,
                    Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Ordered),
                    DataType = ReportFieldDataTypes.Decimal2,
                    Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                    Width = searchType == "100_INVOICE" ? 131.22 : 157.21,
                    Simulation = "9999.99"
                });
                list.Add(new FormFormatColumnInfo {
                    Tag = FormFormatColumnTag.A0192L066_Invoiced,
                    Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Invoiced),
                    DataType = ReportFieldDataTypes.Decimal2,
                    Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                    Width = searchType == "100_INVOICE" ? 131.22 : 157.21,
                    Simulation = "9999.99"
                });
                // BO is in the catalog for invoices as well (width 85), even though the invoice
                // default layout never places it.
                list.Add(new FormFormatColumnInfo {
                    Tag = FormFormatColumnTag.A0192L066_BO,
                    Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_BO),
                    DataType = ReportFieldDataTypes.Decimal2,
                    Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                    Width = searchType == "100_INVOICE" ? 85 : 147.21,
                    Simulation = "999"
                });
            }
            // All sale forms share the columns from here on. Only RefPrice and Subtotal still
            // vary, with invoice widths 168.40 and 193.64 against 188.41.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_RefPrice,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_RefPrice),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = searchType == "100_INVOICE" ? 168.40 : 188.41,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Discount,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Discount),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 152.52,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_SalePrice,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_SalePrice),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 205.90,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Subtotal,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Subtotal),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = searchType == "100_INVOICE" ? 193.64 : 188.41,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Category,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Category),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Activity,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Activity),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "123456789"
            });
            // Total sits in the catalog but not in any default sale layout. In BuildDataSource it
            // follows the HasQuantity guard.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Total,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Total),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 212.64,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Salesrep,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Salesrep),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "123456789"
            });
            // Tax is the only centred column in the sale catalog.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Tax,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Tax),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._200_CENTER,
                Width = 95,
                Simulation = "AB"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Location,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Location),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 198,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_UPC,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_UPC),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "1234567890"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Unit,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Unit),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "ABC"
            });
            return list;
        }

        /// <summary>
        /// Builds the delivery-slip catalog. QtyDelivered and QtyBO are typed Ansi50 and centred
        /// because BuildDataSource fills them with underscore lines instead of numbers.
        /// </summary>
        private static List<FormFormatColumnInfo>
            CreateDefaultFormFormatColumnsForSearchTypeDeliverySlip() {
            var list = new List<FormFormatColumnInfo>();
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_ProductNo,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_ProductNo),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 240.00,
                Simulation = "9999999"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Description,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Description),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 780.00,
                Simulation = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0348C200_QtySlip,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0348C200_QtySlip),
                DataType = ReportFieldDataTypes.Decimal2,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 300.00,
                Simulation = "9999.99"
            });
            // The width set here drives the underscore count in BuildDataSource: 327.49 / 19
            // truncates to 17 characters.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0348C200_QtyDelivered,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0348C200_QtyDelivered),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._200_CENTER,
                Width = 327.49,
                Simulation = " _______________ "
            });
            // This is 327.48 wide against 327.49 for QtyDelivered; both truncate to 17 characters.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0348C200_QtyBO,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0348C200_QtyBO),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._200_CENTER,
                Width = 327.48,
                Simulation = " _______________ "
            });
            // Category, Activity, Location, UPC and Unit are optional slip columns.
            // BuildDataSource fills each one from the product line.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Category,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Category),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Activity,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Activity),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Location,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Location),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 198,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_UPC,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_UPC),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "1234567890"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Unit,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Unit),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "ABC"
            });
            return list;
        }

        /// <summary>
        /// Builds the purchase-order catalog. Its first seven entries form the default layout; the
        /// rest, including ReceivedQty, Total and ExpectedDelivery, can be added by a form format.
        /// </summary>
        private static List<FormFormatColumnInfo>
            CreateDefaultFormFormatColumnsForSearchTypePurchase() {
            var list = new List<FormFormatColumnInfo>();
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0346C029_SupplierProductNo,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0346C029_SupplierProductNo),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 360.58,
                Simulation = "9999999"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_ProductNo,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_ProductNo),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 220.00,
                Simulation = "9999999"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Description,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Description),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 775.36,
                Simulation = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
            });
            // The purchased and received quantities are blank on comment lines in BuildDataSource.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0346C029_PurchasedQty,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0346C029_PurchasedQty),
                DataType = ReportFieldDataTypes.Decimal2,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 157.21,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0346C029_ReceivedQty,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0346C029_ReceivedQty),
                DataType = ReportFieldDataTypes.Decimal2,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 157.21,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0346C029_Price,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0346C029_Price),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 188.41,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Subtotal,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Subtotal),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 193.64,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Category,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Category),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Activity,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Activity),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Total,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Total),
                DataType = ReportFieldDataTypes.Decimal4,
                Alignment = FormFormatColumnAlignment._300_OPEN_RIGHT,
                Width = 212.64,
                Simulation = "9999.99"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Tax,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Tax),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._200_CENTER,
                Width = 95,
                Simulation = "AB"
            });
            // ExpectedDelivery is the only Date-typed column in any catalog. BuildDataSource
            // formats its value with ReportDateFormat.
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0346C029_ExpectedDelivery,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0346C029_ExpectedDelivery),
                DataType = ReportFieldDataTypes.Date,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 223,
                Simulation = "2000-01-31"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Location,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Location),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 198,
                Simulation = "123456789"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_UPC,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_UPC),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "1234567890"
            });
            list.Add(new FormFormatColumnInfo {
                Tag = FormFormatColumnTag.A0192L066_Unit,
                Label = SysEnumBase<FormFormatColumnTag>.Display(FormFormatColumnTag.A0192L066_Unit),
                DataType = ReportFieldDataTypes.Ansi50,
                Alignment = FormFormatColumnAlignment._100_LEFT,
                Width = 196.64,
                Simulation = "ABC"
            });
            return list;
        }

        /// <summary>
        /// A null quantity counts as zero here. The result is true only when at least one of the
        /// charged and ordered quantities is non-zero and the line is not a shipping line.
        /// </summary>
        private static bool HasQuantity(SaleLine saleLine) {
            return (saleLine.QuantityCharged.GetValueOrDefault() != 0
                    || saleLine.QuantityOrdered.GetValueOrDefault() != 0) && !saleLine.IsShipping;
        }

        /// <summary>
        /// Copies the tag, alignment and width from the catalog entry and uses the caller's running
        /// position as the left edge, then advances that position by the width. Repeated calls that
        /// share one ref variable therefore lay columns edge to edge. For example, starting at 0
        /// with widths 240 and 780 gives positions 0 and 240 and leaves the counter at 1020. Label,
        /// DataType and Simulation are not copied.
        /// </summary>
        private static FormFormatColumn BuildFormFormatColumn(FormFormatColumnInfo formFormatColumnInfo,
            ref double position) {
            var formColumn = new FormFormatColumn();
            formColumn.Tag = formFormatColumnInfo.Tag;
            formColumn.Alignment = formFormatColumnInfo.Alignment;
            formColumn.Width = formFormatColumnInfo.Width;
            formColumn.Position = position;
            // Advancing only after Position is assigned is what makes each column start where the
            // previous one ended; swapping these two steps would shift every column right by its
            // own width.
            position += formFormatColumnInfo.Width;
            return formColumn;
        }
    }
}
