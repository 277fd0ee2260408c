/*
 * Builds the default set of fields for a product compact view, one entry for each product value
 * the view can show. CompactViewHelper.CreateNewField makes each entry from a short field code, a
 * binding path, a localized label, a control name, sample text and a data type, plus two trailing
 * strings. The method keeps no state and returns a new list on every call, so a caller can change
 * the result without affecting later calls. Labels and Yes/No samples are read from the resource
 * class at the moment of the call.
 */
namespace WELMEVEX.Inv.Common.Util
{
    using System.Collections.Generic;

    using WELMEVEX.CRM.Common.Util;
    using WELMEVEX.Inv.Common.Shared.Properties;

    /// <summary>
    /// Product Compact View Helper.
    /// </summary>
    public static class ProductCompactViewHelper
    {
        /// <summary>
        /// Get List of 'CreateNewField' default values.
        /// </summary>
        /// <returns>List of 'CreateNewField'.</returns>
        public static List<DynamicCompactViewField> GetProductCompactViewDefaultFields()
        {
            // All 26 field codes are distinct. Binding paths that begin with "Model." are nested
            // paths under Model, and the rest name top-level properties such as
            // DisplayRetailPrice. Sample data follows the data type: "99999.99" for prices,
            // "999999" for quantities, X-runs for strings, and a localized Yes or No for booleans.
            // The seventh argument is always empty. The eighth is either empty or a property name
            // shared by related fields, such as IsQuantitiesVisible on the four stock quantity
            // fields.
            return new List<DynamicCompactViewField>()
            {
                // Field name | Bind to | Label | Control name | Sample Data | Data type
                CompactViewHelper.CreateNewField("PPV", "DisplayRetailPrice", Resources.A0182C015_RetailPrice, "ProductPriceGrid", "99999.99", CompactViewHelper.TypeDecimal, string.Empty, string.Empty),
                CompactViewHelper.CreateNewField("PMP", "DisplayProfitMargin", Resources.A0182C016_ProfitMargin, "ProductPriceGrid", "99.99", CompactViewHelper.TypeDecimal, string.Empty, string.Empty),
                CompactViewHelper.CreateNewField("PDC", "DisplayCostPrice", Resources.A0182C066_txtLastCostPrice, "CostPriceGrid", "99999.99", CompactViewHelper.TypeDecimal, string.Empty, "HasCostPriceRightsRead"),
                CompactViewHelper.CreateNewField("PCM", "DisplayAverageCost", Resources.A0182C067_txtAverageCostPrice, "CostPriceGrid", "99999.99", CompactViewHelper.TypeDecimal, string.Empty, "HasCostPriceRightsRead"),
                CompactViewHelper.CreateNewField("PGP", "Model.ProductCategory.Description.Value", Resources.A0182C010_ProductCategory, "txtProductCategory", "XXXXX", CompactViewHelper.TypeString, string.Empty, "HasMultiProductCategory"),
                CompactViewHelper.CreateNewField("PSQ", "Model.CategorySequence", Resources.A0182C007_Sequence, "txtSequence", "XXXXX", CompactViewHelper.TypeInt, string.Empty, "IsSequenceVisible"),
                CompactViewHelper.CreateNewField("PTI", "Model.IsTaxIncluded", Resources.A0182C119_TaxIncluded, "txtTaxIncluded", Resources.A0309C026_lblNo, CompactViewHelper.TypeBool, string.Empty, "IsTaxIncludedVisible"),
                CompactViewHelper.CreateNewField("PET", "Model.TaxException.Description.Value", Resources.A0182C011_Tax, "txtTaxException", "XXXXX", CompactViewHelper.TypeString, string.Empty, string.Empty),
                CompactViewHelper.CreateNewField("PDP", "DecimalPrecision", Resources.A0182C014_Decimal, "cboDecimal", "2", CompactViewHelper.TypeInt, string.Empty, string.Empty),
                CompactViewHelper.CreateNewField("PCT1", "Model.SortKey1", Resources.A0182C117_lblSortKey1, "txtSortKey1", "XXXXXX", CompactViewHelper.TypeString, string.Empty, string.Empty),
                CompactViewHelper.CreateNewField("PCT2", "Model.SortKey2", Resources.A0182C118_lblSortKey2, "txtSortKey2", "XXXXX", CompactViewHelper.TypeString, string.Empty, string.Empty),
                CompactViewHelper.CreateNewField("PUM", "Model.Unit.Description.Value", Resources.A0182C055_grpUnit, "clrUnit", "XXXXX", CompactViewHelper.TypeString, string.Empty, "IsInventoryActive"),
                CompactViewHelper.CreateNewField("PNS", "Model.HasSerialNumber", Resources.A0182C100_grpSerialNumber, "cbHasSerial", Resources.A0309C026_lblNo, CompactViewHelper.TypeBool, string.Empty, "CanHaveSerialNumber"),
                CompactViewHelper.CreateNewField("PS", "Model.IsSegmented", Resources.A0182C062_lblSegment, "ProductItemsGrid", Resources.A0309C026_lblNo, CompactViewHelper.TypeBool, string.Empty, "ShowSegmentField"),
                CompactViewHelper.CreateNewField("PQS", "DisplayQuantity", Resources.A0182C106_lblQuantityInStock, "ntxtStockQuantity", "999999", CompactViewHelper.TypeDecimal, string.Empty, "IsQuantitiesVisible"),
                CompactViewHelper.CreateNewField("PQO", "DisplayQuantityOrdered", Resources.A0182C124_lblQuantityOrdered, "ntxtQuantityOrdered", "999999", CompactViewHelper.TypeDecimal, string.Empty, "IsQuantitiesVisible"),
                CompactViewHelper.CreateNewField("PQRE", "DisplayQuantityReserved", Resources.A0182C107_lblReservedQuantity, "ntxtQuantityReserved", "999999", CompactViewHelper.TypeDecimal, string.Empty, "IsQuantitiesVisible"),
                CompactViewHelper.CreateNewField("PQA", "DisplayQuantityAvailable", Resources.A0182C125_lblQuantityAvailable, "ntxtQuantityAvailable", "999999", CompactViewHelper.TypeDecimal, string.Empty, "IsQuantitiesVisible"),
                CompactViewHelper.CreateNewField("PQD", "DisplayQuantityDemonstration", Resources.A0182C108_lblQuantityInDemonstration, "txtQtyDemo", "999999", CompactViewHelper.TypeDecimal, string.Empty, "CanDisplayQuantities"),
                CompactViewHelper.CreateNewField("PQR", "DisplayQuantityUndergoingRepair", Resources.A0182C109_lblQuantityInRepair, "txtQtyRepair", "999999", CompactViewHelper.TypeDecimal, string.Empty, "CanDisplayQuantities"),
                CompactViewHelper.CreateNewField("PPC", "DisplayOrderPoint", Resources.A0182C113_lblOrderPoint, "txtOrderPoint", "999999", CompactViewHelper.TypeDecimal, string.Empty, "CanDisplayPurchaseQty"),
                CompactViewHelper.CreateNewField("PQM", "DisplayMaximumQuantity", Resources.A0182C114_lblMaximumQuantity, "txtMaxQty", "999999", CompactViewHelper.TypeDecimal, string.Empty, "CanDisplayPurchaseQty"),
                CompactViewHelper.CreateNewField("PBO", "Model.IsBO", Resources.A0182C121_chkBOAllowed, "chkIsBO", Resources.A0309C025_lblYes, CompactViewHelper.TypeBool, string.Empty, "CanDisplayBO"),
                CompactViewHelper.CreateNewField("PPF", "DefaultSupplierProductDisplay", Resources.A0182C093_lblDefaultProductSupplier, "cmbProductSupplier", "XXXXXXXXXX", CompactViewHelper.TypeString, string.Empty, "IsSuppliersVisible"),
                CompactViewHelper.CreateNewField("PPI", "HasIncludedProducts", Resources.A0182C024_GrpProductIncluded, "IncludedProductGrid", Resources.A0309C025_lblYes, CompactViewHelper.TypeBool, string.Empty, "IsInventoryActive"),
                CompactViewHelper.CreateNewField("PPO", "HasOptionalProducts", Resources.A0182C031_GrpProductOptional, "OptionalProductGrid", Resources.A0309C025_lblYes, CompactViewHelper.TypeBool, string.Empty, "IsInventoryActive")
            };
        }
    }
}
