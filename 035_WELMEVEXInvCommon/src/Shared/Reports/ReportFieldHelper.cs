/*
 * Builds fixed lists of ReportField descriptors for report columns, plus two small helpers for
 * serial-number reports. Each list entry pairs a short code and a label from Resources with an
 * entity type and member to read. It also sets a data type, a security right string, a drill-down
 * target and a column width, and quantity and amount entries get a format string from FormatUtil.
 * No method keeps state: every call builds new objects, so a caller may edit, filter or reorder
 * the returned list without affecting any other caller. The serial-number lists carry Sequence
 * values, and each group list continues into its data list. GetResources turns a movement code
 * into display text, and GetSortFields numbers a fixed set of serial-number sort keys according to
 * the current sort name.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.Inv.Common.Shared.Properties;
using WELMEVEX.Inv.Common.Util;

namespace WELMEVEX.Inv.Common.Shared.Reports
{
    /// <summary>
    /// Has no fields, so every result depends only on the arguments and on what Resources and
    /// FormatUtil return at the moment of the call.
    /// </summary>
    public static class ReportFieldHelper
    {
        /// <summary>
        /// All three entries share the same Code and differ only in Label, so anything that keys
        /// these fields by Code alone cannot tell them apart; list position or label has to be
        /// used. None of them sets PocoType or PocoMember, so their values are not bound to an
        /// entity member through this definition. Each entry is 200 wide, giving 600 for the three
        /// together.
        /// </summary>
        public static List<ReportField> GetSpecificationDataFields() => new List<ReportField>
        {
            new ReportField { Code = "SPEC", Label = Resources.A0287C103_lblSpecification1, DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200},
            new ReportField { Code = "SPEC", Label = Resources.A0287C104_lblSpecification2, DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200},
            new ReportField { Code = "SPEC", Label = Resources.A0287C105_lblSpecification3, DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200}
        };

        /// <summary>
        /// Returns twelve entries drawn from Product, ProductCategory, Unit and SerialNumber. Four
        /// entries are Numeric (PQH, PRQ, PDQ, PURQ), and each one calls
        /// CustomProductQuantityFormat and ToFormatString on its own, so one call of this method
        /// makes four pairs of those calls. PCS reads Product.CategorySequence here but
        /// Product.Sequence in the inventory analysis list, and UC drills down to Product here but
        /// to Unit there. The same Code can therefore carry different settings in different lists,
        /// and a change to one list does not carry over to another.
        /// </summary>
        public static List<ReportField> GetDefaultStocktakingDataFields() => new List<ReportField>
        {
            new ReportField { Code = "PD", Label = Resources.A0236C023_DescriptionField, PocoType = typeof(Product), PocoMember = nameof(Product.Description), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 350},
            new ReportField { Code = "PCN", Label = Resources.A0236C023_ProductCategoryField, PocoType = typeof(ProductCategory), PocoMember = nameof(ProductCategory.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_ProductCategory", DrillDownTargetType = ReportDrillDownTargetTypes.ProductCategory, Width = 200},
            new ReportField { Code = "SPEC", Label = Resources.A0287C010_SpecificationField, DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200},
            new ReportField { Code = "PU", Label = Resources.A0236C023_UPCField, PocoType = typeof(Product), PocoMember = nameof(Product.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200},
            new ReportField { Code = "PCS", Label = Resources.A0236C023_SequenceField, PocoType = typeof(Product), PocoMember = nameof(Product.CategorySequence), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200},
            new ReportField { Code = "LN", Label = Resources.A0236C023_LocationField, PocoType = typeof(Product), PocoMember = nameof(Product.Position), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200},
            new ReportField { Code = "UC", Label = Resources.A0236C023_UnitCodeField, PocoType = typeof(Unit), PocoMember = nameof(Unit.Code), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200},
            new ReportField { Code = "PQH", Label = Resources.A0236C023_QuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityOnHand), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PRQ", Label = Resources.A0236C023_ReservedQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityReserved), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PDQ", Label = Resources.A0236C023_DemoQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityDemonstration), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PURQ", Label = Resources.A0236C023_InRepairQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityUndergoingRepair), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PSN", Label = Resources.A0236C023_SerialNumberField, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 300}
        };

        /// <summary>
        /// Returns two entries whose widths add up to 510. SCQ is typed Text and has no entity
        /// binding, unlike the SCQ entry in the exception list, which is Numeric with a quantity
        /// format. Changing one of them leaves the other untouched. SCQ uses the INV_Stocktaking
        /// right and DrillDownTargetType None, so only PN offers navigation to a product.
        /// </summary>
        public static List<ReportField> GetMandatoryStocktakingListDataFields() => new List<ReportField>
        {
            new ReportField { Code = "PN", Label = Resources.A0236C023_ProductNumberField, PocoType = typeof(Product), PocoMember = nameof(Product.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250},
            new ReportField { Code = "SCQ", Label = Resources.A0263C115_ColQtyCounted, DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Stocktaking", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 260} // length for actual quantity
        };

        /// <summary>
        /// Returns five entries whose widths add up to 250 + 200 + 200 + 200 + 625 = 1475. Only PN
        /// is bound to an entity member (Product.Number). SCQ, SD, SV and SC set no PocoType or
        /// PocoMember, use the INV_Stocktaking right and drill down to None. SCQ and SD format as
        /// quantities through CustomProductQuantityFormat. SV is an Amount and formats through
        /// GetAmountStringFormat, so quantity and money columns follow separate format settings.
        /// </summary>
        public static List<ReportField> GetMandatoryStocktakingExceptionDataFields() => new List<ReportField>
        {
            new ReportField { Code = "PN", Label = Resources.A0236C023_ProductNumberField, PocoType = typeof(Product), PocoMember = nameof(Product.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250},
            new ReportField { Code = "SCQ", Label = Resources.A0287C106_lblActualQuantity, DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Stocktaking", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "SD", Label = Resources.A0287C107_lblDifference, DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Stocktaking", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "SV", Label = Resources.A0287C108_lblValue, DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_Stocktaking", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "SC", Label = Resources.A0287C109_lblComment, DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Stocktaking", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 625}
        };

        /// <summary>
        /// Returns three entries that all drill down to Product under the INV_Product right. PRL
        /// reads Product.Number as text, PR1 reads Product.PriceX as an Amount with the amount
        /// format, and PRQT reads Product.Quantity as a Numeric with the quantity format. PRQT's
        /// width of 217 matches the quantity columns of the other lists.
        /// </summary>
        public static List<ReportField> GetInventoryAnalysisInternalDataFields() => new List<ReportField>
        {
            new ReportField { Code = "PRL", Label = Resources.A0236C023_PriceList, PocoType = typeof(Product), PocoMember = nameof(Product.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250 },
            new ReportField { Code = "PR1", Label = "", PocoType = typeof(Product), PocoMember = nameof(Product.PriceX), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "PRQT", Label = Resources.A0236C023_PriceQuantity, PocoType = typeof(Product), PocoMember = nameof(Product.Quantity), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) }
        };

        /// <summary>
        /// Returns thirty-two entries. Their rights split by data: PL and PA (costs) need
        /// INV_ProductCost; SN, SPN, SPP, SPS and SPQ need INV_SupplierProduct; PCN needs
        /// INV_ProductCategory; every other entry needs INV_Product. Four Amount entries (PR1, PL,
        /// PA, SPP) take the amount format and twelve Numeric entries take the quantity format. SPS
        /// is an Integer and IsTaxIncluded a YesNo, and neither has a format string. Drill-down
        /// targets follow the entity read, so UC and UD go to Unit, PS to Segment, SN to Supplier
        /// and SPN to SupplierProduct.
        /// </summary>
        public static List<ReportField> GetDefaultInventoryAnalysisDataFields() => new List<ReportField>
        {
            new ReportField { Code = "PN", Label = Resources.A0236C023_ProductNumberField, PocoType = typeof(Product), PocoMember = nameof(Product.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250},
            new ReportField { Code = "PD", Label = Resources.A0236C023_DescriptionField, PocoType = typeof(Product), PocoMember = nameof(Product.Description), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 500},
            new ReportField { Code = "PCN", Label = Resources.A0236C023_ProductCategoryField, PocoType = typeof(ProductCategory), PocoMember = nameof(ProductCategory.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_ProductCategory", DrillDownTargetType = ReportDrillDownTargetTypes.ProductCategory, Width = 250},
            new ReportField { Code = "PSN", Label = Resources.A0236C023_SerialNumberField, PocoType = typeof(Product), PocoMember = nameof(Product.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 300},
            new ReportField { Code = "UC", Label = Resources.A0236C023_UnitCodeField, PocoType = typeof(Unit), PocoMember = nameof(Unit.Code), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Unit, Width = 200},
            new ReportField { Code = "UD", Label = Resources.A0236C023_UnitCodeDescriptionField, PocoType = typeof(Unit), PocoMember = nameof(Unit.Description), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Unit, Width = 300},
            new ReportField { Code = "PU", Label = Resources.A0236C023_UPCField, PocoType = typeof(Product), PocoMember = nameof(Product.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 234},
            new ReportField { Code = "PS", Label = Resources.A0236C023_SegmentField, PocoType = typeof(Segment), PocoMember = nameof(Segment.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Segment, Width = 250 },
            new ReportField { Code = "SN", Label = Resources.A0236C023_SupplierField, PocoType = typeof(Supplier), PocoMember = nameof(Supplier.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SupplierProduct", DrillDownTargetType = ReportDrillDownTargetTypes.Supplier, Width = 250 },
            new ReportField { Code = "SPN", Label = Resources.A0236C023_SupplierProductField, PocoType = typeof(SupplierProduct), PocoMember = nameof(SupplierProduct.Number), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SupplierProduct", DrillDownTargetType = ReportDrillDownTargetTypes.SupplierProduct, Width = 250 },
            new ReportField { Code = "PCS", Label = Resources.A0236C023_SequenceField, PocoType = typeof(Product), PocoMember = nameof(Product.Sequence), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250 },
            new ReportField { Code = "SK1", Label = Resources.A0236C023_SortKey1Field, PocoType = typeof(Product), PocoMember = nameof(Product.SortKey1), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250 },
            new ReportField { Code = "SK2", Label = Resources.A0236C023_SortKey2Field, PocoType = typeof(Product), PocoMember = nameof(Product.SortKey2), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250 },
            new ReportField { Code = "LN", Label = Resources.A0236C023_LocationField, PocoType = typeof(Product), PocoMember = nameof(Product.Position), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250 },
            new ReportField { Code = "PR1", Label = Resources.A0236C023_PriceField, PocoType = typeof(Product), PocoMember = nameof(Product.Price1), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "PL", Label = Resources.A0236C023_LastCostField, PocoType = typeof(Product), PocoMember = nameof(Product.LastCost), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_ProductCost", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "PA", Label = Resources.A0236C023_AverageCostField, PocoType = typeof(Product), PocoMember = nameof(Product.AverageCost), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_ProductCost", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "IsTaxIncluded", Label = Resources.A236C023_IsTaxIncluded, PocoType = typeof(Product), PocoMember = nameof(Product.IsTaxIncluded), DataType = ReportFieldDataTypes.YesNo, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 160 },
            new ReportField { Code = "SPP", Label = Resources.A0236C023_NextCostField, PocoType = typeof(SupplierProduct), PocoMember = nameof(SupplierProduct.Price), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_SupplierProduct", DrillDownTargetType = ReportDrillDownTargetTypes.SupplierProduct, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "PQH", Label = Resources.A0236C023_QuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityOnHand), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "POQ", Label = Resources.A0236C023_OrderedQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityOrdered), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PQS", Label = Resources.A0236C023_QuantitySold, PocoType = typeof(Product), PocoMember = nameof(Product.QuantitySold), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PQQ", Label = Resources.A0236C023_QuantityInQuotationField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityInQuotation), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PRQ", Label = Resources.A0236C023_ReservedQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityReserved), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PAQ", Label = Resources.A0236C023_AvailableQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityAvailable), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PPQ", Label = Resources.A0236C023_PurchasedQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityPurchased), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PDQ", Label = Resources.A0236C023_DemoQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityDemonstration), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PURQ", Label = Resources.A0236C023_InRepairQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityUndergoingRepair), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "SPS", Label = Resources.A0236C023_ShippingDelayField, PocoType = typeof(SupplierProduct), PocoMember = nameof(SupplierProduct.ShippingDelay), DataType = ReportFieldDataTypes.Integer, SecurityRight = "INV_SupplierProduct", DrillDownTargetType = ReportDrillDownTargetTypes.SupplierProduct, Width = 150 },
            new ReportField { Code = "SPQ", Label = Resources.A0236C023_SupplierProductQuantity, PocoType = typeof(SupplierProduct), PocoMember = nameof(SupplierProduct.SupplierProductQuantity), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_SupplierProduct", DrillDownTargetType = ReportDrillDownTargetTypes.SupplierProduct, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "POP", Label = Resources.A0236C023_OrderPoint, PocoType = typeof(Product), PocoMember = nameof(Product.OrderPoint), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PMQ", Label = Resources.A0236C023_MaximumQuantity, PocoType = typeof(Product), PocoMember = nameof(Product.MaximumQuantity), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
        };

        /// <summary>
        /// Returns seventeen entries, starting at UC and otherwise reusing codes from the inventory
        /// analysis list, with PQQ placed before PQS. The entries are built separately, not copied
        /// from that list, so editing a code's settings here does not change the analysis list.
        /// SPQ, POP and PMQ are typed ReportFieldDataTypes.Number and set no FormatString, whereas
        /// the analysis list types them Numeric with the quantity format.
        /// </summary>
        public static List<ReportField> GetDefaultConditionsDataFields() => new List<ReportField>
        {
            new ReportField { Code = "UC", Label = Resources.A0236C023_UnitCodeField, PocoType = typeof(Unit), PocoMember = nameof(Unit.Code), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Unit, Width = 200 },
            new ReportField { Code = "PR1", Label = Resources.A0236C023_PriceField, PocoType = typeof(Product), PocoMember = nameof(Product.Price1), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "PL", Label = Resources.A0236C023_LastCostField, PocoType = typeof(Product), PocoMember = nameof(Product.LastCost), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_ProductCost", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "PA", Label = Resources.A0236C023_AverageCostField, PocoType = typeof(Product), PocoMember = nameof(Product.AverageCost), DataType = ReportFieldDataTypes.Amount, SecurityRight = "INV_ProductCost", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 200, FormatString = FormatUtil.ToFormatString(FormatUtil.GetAmountStringFormat()) },
            new ReportField { Code = "PQH", Label = Resources.A0236C023_QuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityOnHand), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "POQ", Label = Resources.A0236C023_OrderedQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityOrdered), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PQQ", Label = Resources.A0236C023_QuantityInQuotationField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityInQuotation), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PQS", Label = Resources.A0236C023_QuantitySold, PocoType = typeof(Product), PocoMember = nameof(Product.QuantitySold), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PRQ", Label = Resources.A0236C023_ReservedQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityReserved), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PAQ", Label = Resources.A0236C023_AvailableQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityAvailable), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PPQ", Label = Resources.A0236C023_PurchasedQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityPurchased), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PDQ", Label = Resources.A0236C023_DemoQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityDemonstration), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "PURQ", Label = Resources.A0236C023_InRepairQuantityField, PocoType = typeof(Product), PocoMember = nameof(Product.QuantityUndergoingRepair), DataType = ReportFieldDataTypes.Numeric, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217, FormatString = FormatUtil.ToFormatString(FormatUtil.CustomProductQuantityFormat()) },
            new ReportField { Code = "SPS", Label = Resources.A0236C023_ShippingDelayField, PocoType = typeof(SupplierProduct), PocoMember = nameof(SupplierProduct.ShippingDelay), DataType = ReportFieldDataTypes.Integer, SecurityRight = "INV_SupplierProduct", DrillDownTargetType = ReportDrillDownTargetTypes.SupplierProduct, Width = 150 },
            new ReportField { Code = "SPQ", Label = Resources.A0236C023_SupplierProductQuantity, PocoType = typeof(SupplierProduct), PocoMember = nameof(SupplierProduct.SupplierProductQuantity), DataType = ReportFieldDataTypes.Number, SecurityRight = "INV_SupplierProduct", DrillDownTargetType = ReportDrillDownTargetTypes.SupplierProduct, Width = 217 },
            new ReportField { Code = "POP", Label = Resources.A0236C023_OrderPoint, PocoType = typeof(Product), PocoMember = nameof(Product.OrderPoint), DataType = ReportFieldDataTypes.Number, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217 },
            new ReportField { Code = "PMQ", Label = Resources.A0236C023_MaximumQuantity, PocoType = typeof(Product), PocoMember = nameof(Product.MaximumQuantity), DataType = ReportFieldDataTypes.Number, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 217 },
        };

        /// <summary>
        /// Returns the single grouping entry for the product-sorted serial-number layout. It reads
        /// SerialNumber.ProductNumber, has no Label and has Sequence 1. The matching data list in
        /// GetSerialNumberProductSortNumberDataFields numbers its entries 2 to 8, so together the
        /// two lists give one unbroken ordering from 1 to 8.
        /// </summary>
        public static List<ReportField> GetSerialNumberProductSortGroupFields() => new List<ReportField>
        {
            new ReportField { Code = "SN", PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.ProductNumber), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SerialNumbersReport", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 250, Sequence = 1}
        };

        /// <summary>
        /// Returns seven entries with Sequence 2 to 8, following the group entry's 1. The serial
        /// number column uses the literal "SerialNumber" because C# does not allow a member to
        /// share its enclosing type's name, so nameof cannot point at it; the compiler does not
        /// check this string, and a rename must update it by hand. The supplier, invoice and open
        /// order entries set SecurityRight to null explicitly. Each entry drills down to the record
        /// it shows: Product, Supplier, InventoryPurchaseOrder, SalesInvoice or OpenOrder.
        /// </summary>
        public static List<ReportField> GetSerialNumberProductSortNumberDataFields() => new List<ReportField>
        {
            new ReportField { Label = Resources.A0273C104_ColSerialNumber, PocoType = typeof(SerialNumber), PocoMember = "SerialNumber", DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250, Sequence = 2},
            new ReportField { Label = Resources.A0273C105_ColSerialNumberStatus, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.SerialNumberStatus), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250, Sequence = 3},
            new ReportField { Code = "SN", Label = Resources.A0273C106_ColSupplierNumber, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.SupplierNumber), DataType = ReportFieldDataTypes.Text, SecurityRight = null, DrillDownTargetType = ReportDrillDownTargetTypes.Supplier, Width = 250, Sequence = 4},
            new ReportField { Label = Resources.A0273C107_ColSupplierName, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.SupplierName), DataType = ReportFieldDataTypes.Text, SecurityRight = null, DrillDownTargetType = ReportDrillDownTargetTypes.Supplier, Width = 290, Sequence = 5},
            new ReportField { Label = Resources.A0273C108_ColAdjustment, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.Adjustment), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Purchase", DrillDownTargetType = ReportDrillDownTargetTypes.InventoryPurchaseOrder, Width = 280, Sequence = 6},
            new ReportField { Label = Resources.A0273C009_ColInvoice, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.InvoiceNumber), DataType = ReportFieldDataTypes.Integer, SecurityRight = null, DrillDownTargetType = ReportDrillDownTargetTypes.SalesInvoice, Width = 280, Sequence = 7},
            new ReportField { Label = Resources.A0273C010_ColOpenOrder, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.OpenOrderNumber), DataType = ReportFieldDataTypes.Integer, SecurityRight = null, DrillDownTargetType = ReportDrillDownTargetTypes.OpenOrder, Width = 280, Sequence = 8}
        };

        /// <summary>
        /// Returns two entries with Sequence 1 and 2, reading the product number and the product
        /// description from SerialNumber. Both need INV_SerialNumbersReport, use
        /// DrillDownTargetType None and are 300 wide.
        /// </summary>
        public static List<ReportField> GetSerialNumberProductSortGroupDataFields() => new List<ReportField>
        {
            new ReportField { Code = "SN", Label = Resources.A0273C106_ColSupplierNumber, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.ProductNumber), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SerialNumbersReport", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 300, Sequence = 1},
            new ReportField { Label = Resources.A0273C107_ColSupplierName, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.ProductDescription), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SerialNumbersReport", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 300, Sequence = 2}
        };

        /// <summary>
        /// Returns the single grouping entry for the supplier-sorted serial-number layout, with
        /// Sequence 1. It sets only Code, PocoType, PocoMember, DataType and Sequence. Label,
        /// Width, SecurityRight and DrillDownTargetType stay at whatever defaults ReportField gives
        /// them.
        /// </summary>
        public static List<ReportField> GetSerialNumberSupplierSortGroupFields() => new List<ReportField>
        {
            new ReportField { Code = "SN", PocoType = typeof(Supplier), PocoMember = nameof(SerialNumber.SupplierNumber), DataType = ReportFieldDataTypes.Text, Sequence = 1}
        };

        /// <summary>
        /// Returns seven entries with Sequence 2 to 8, following the group entry's 1, so the group
        /// and data lists together run from 1 to 8. The serial number column again uses the
        /// unchecked literal "SerialNumber" instead of nameof. The status entry sets neither
        /// SecurityRight nor DrillDownTargetType, so both keep ReportField's defaults. The invoice
        /// and open order entries set SecurityRight to null explicitly.
        /// </summary>
        public static List<ReportField> GetSerialNumberSupplierSortNumberDataFields() => new List<ReportField>
        {
            new ReportField { Code = "SN", Label = Resources.A0273C013_ColProduct, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.ProductNumber), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250, Sequence = 2},
            new ReportField { Label = Resources.A0273C014_ColDescription, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.ProductDescription), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Product", DrillDownTargetType = ReportDrillDownTargetTypes.Product, Width = 250, Sequence = 3},
            new ReportField { Label = Resources.A0273C104_ColSerialNumber, PocoType = typeof(SerialNumber), PocoMember = "SerialNumber", DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SerialNumbersReport", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 250, Sequence = 4},
            new ReportField { Label = Resources.A0273C105_ColSerialNumberStatus, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.SerialNumberStatus), DataType = ReportFieldDataTypes.Text, Width = 290, Sequence = 5},
            new ReportField { Label = Resources.A0273C108_ColAdjustment, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.Adjustment), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_Purchase", DrillDownTargetType = ReportDrillDownTargetTypes.InventoryPurchaseOrder, Width = 280, Sequence = 6},
            new ReportField { Label = Resources.A0273C009_ColInvoice, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.InvoiceNumber), DataType = ReportFieldDataTypes.Integer, SecurityRight = null, DrillDownTargetType = ReportDrillDownTargetTypes.SalesInvoice, Width = 280, Sequence = 7},
            new ReportField { Label = Resources.A0273C010_ColOpenOrder, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.OpenOrderNumber), DataType = ReportFieldDataTypes.Integer, SecurityRight = null, DrillDownTargetType= ReportDrillDownTargetTypes.OpenOrder, Width = 280, Sequence = 8}
        };

        /// <summary>
        /// Returns two entries that read the supplier number and supplier name from SerialNumber.
        /// Both need INV_SerialNumbersReport, use DrillDownTargetType None and are 300 wide.
        /// </summary>
        public static List<ReportField> GetSerialNumberSupplierSortGroupDataFields() => new List<ReportField>
        {
            new ReportField { Code = "SN", Label = Resources.A0273C013_ColProduct, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.SupplierNumber), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SerialNumbersReport", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 300, Sequence = 1},
            new ReportField { Label = Resources.A0273C014_ColDescription, PocoType = typeof(SerialNumber), PocoMember = nameof(SerialNumber.SupplierName), DataType = ReportFieldDataTypes.Text, SecurityRight = "INV_SerialNumbersReport", DrillDownTargetType = ReportDrillDownTargetTypes.None, Width = 300, Sequence = 4}
        };

        /// <summary>
        /// Maps a product movement code to display text. Only two exact codes produce text; every
        /// other code yields an empty string. IsAdjustment is read only for the adjustment code,
        /// and number is used only for the purchase code.
        /// </summary>
        public static string GetResources(string number, string productMovementType, string saleType, bool IsAdjustment = false) 
        {
            // Starts empty so that an unmatched code returns string.Empty rather than null. A null
            // productMovementType matches no case in a C# string switch, so it also returns
            // string.Empty.
            string type = string.Empty;
            // Case labels are compared by ordinal, case-sensitive string equality, so
            // "030_purchase" or a code with extra spaces matches neither case.
            switch (productMovementType) 
            {
                // Matches only the exact text "030_PURCHASE".
                case "030_PURCHASE":
                    // String.Format places number wherever the resource text has a {0} item. If
                    // the text has no item, number is dropped; if it has an item above {0},
                    // FormatException is thrown; a null number formats as an empty string. For
                    // example, number "1234" fills the {0} of the purchase resource with 1234.
                    type = String.Format(Resources.A0273C108_ColPurchase, number);
                    break;
                // Matches only the exact text "050_ADJUSTMENT".
                case "050_ADJUSTMENT":
                    // IsAdjustment true returns the A0273C108_Adjustement text and false returns
                    // the A0273C108_Product text. Neither resource is formatted, so number has no
                    // effect here.
                    type = IsAdjustment ? Resources.A0273C108_Adjustement : Resources.A0273C108_Product;
                    break;
            }
            // Returns the text chosen above, or the initial empty string when neither case
            // matched.
            return type;
        }

        /// <summary>
        /// Builds six sort entries over serial-number members, always added in the same order. Only
        /// their Sequence values change with currentSort. Only two exact names affect the result:
        /// "A0201C201_SortedByProductNumber" and "A0201C201_SortedBySupplier". Any other value,
        /// including null, takes the default branch of both conditionals.
        /// </summary>
        public static List<ReportField> GetSortFields(string currentSort)
        {
            // The list order is fixed by the Add calls below and does not follow the Sequence
            // values, so code that needs sort priority must read Sequence rather than list
            // position.
            List<ReportField> sortFields = new List<ReportField>();

            // Shared counter for the entries below. Each sequence++ hands out its current value
            // and then advances it by one, so each entry's number depends on how many earlier
            // entries advanced the counter.
            int sequence = 1;
            // Reads the counter without advancing it, so this entry gets 1 whatever currentSort
            // is.
            sortFields.Add(new ReportField { PocoMember = nameof(SerialNumber.SerialNumberStatus), DataType = ReportFieldDataTypes.Text, Sequence = sequence});

            // With the product-number sort, this entry takes the counter's current value and
            // advances it. Otherwise it is pinned to 3 and leaves the counter unchanged, so the
            // following entries number from where the counter stood.
            sortFields.Add(new ReportField { PocoMember = nameof(SerialNumber.ProductNumber), DataType = ReportFieldDataTypes.Text, Sequence = (currentSort == "A0201C201_SortedByProductNumber") ? sequence++ : 3});

            // Always takes the counter and advances it. The value depends on whether the
            // product-number entry above advanced it first.
            sortFields.Add(new ReportField { PocoMember = "SerialNumber", DataType = ReportFieldDataTypes.Text, Sequence = sequence++});

            // With the supplier sort, this entry is pinned to 2 and leaves the counter unchanged.
            // Otherwise it takes the counter's current value and advances it.
            sortFields.Add(new ReportField { PocoMember = nameof(SerialNumber.SupplierNumber), DataType = ReportFieldDataTypes.Text, Sequence = (currentSort == "A0201C201_SortedBySupplier") ? 2 : sequence++});

            // Takes the counter in turn and advances it.
            sortFields.Add(new ReportField { PocoMember = nameof(SerialNumber.InvoiceNumber), DataType = ReportFieldDataTypes.Text, Sequence = sequence++});
            // Takes the counter after the invoice entry, so its value is always one higher than
            // the invoice entry's.
            sortFields.Add(new ReportField { PocoMember = nameof(SerialNumber.OpenOrderNumber), DataType = ReportFieldDataTypes.Text, Sequence = sequence++});

            // Returns a new list on every call. None of the entries sets PocoType, so each is
            // identified only by its member name.
            return sortFields;
        }
    }
}
