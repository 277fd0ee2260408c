/*
 * Three enumeration-style classes built on SysEnumBase hold string constants for report
 * orientation, interval sort order and product-inclusion choices. The inclusion class also exposes
 * its pairs in a fixed order, built once from the inherited Items.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Inv.Common.Shared.Reports
{
public class IAReportOrientation : SysEnumBase<IAReportOrientation>
{
    public const string Landscape = "A0236C031_Landscape";
    public const string Portrait = "A0236C031_Portrait";
}

public class InvReportIntervalSorts : SysEnumBase<InvReportIntervalSorts>
{
    public const string ProductNumber = "A0201C201_SortedByProductNumber";
    public const string ProductCategory = "A0201C201_SortedByCategory";
    public const string Location = "A0201C201_SortedByLocation";
    public const string Supplier = "A0201C201_SortedBySupplier";
    public const string UPC = "A0201C201_SortedByUPC";
    public const string SortKey1 = "A0201C201_SortedBySortKey1";
    public const string SortKey2 = "A0201C201_SortedBySortKey2";
    public const string SupplierProduct = "A0201C201_SortedBySupplierProduct";
}

public class InvReportIntervalIncludes : SysEnumBase<InvReportIntervalIncludes>
{
    public const string AllProducts = "A0201C205_IncludeAllProducts";
    public const string ActiveProducts = "A0201C205_IncludeActiveProducts";
    public const string InactiveProducts = "A0201C205_IncludeInactiveProducts";

    /// <summary>
    /// Cache behind SortedItems; it stays null until the first read of that property.
    /// </summary>
    private static IEnumerable<SysEnumPair> sortedItems;

    public static IEnumerable<SysEnumPair> SortedItems
    {
        get
        {
            // After the first read, later reads return the same list without searching Items
            // again.
            if (sortedItems == null)
            {
                // The order is All, Active, Inactive, whatever order Items has. Single throws if
                // Items holds no pair, or more than one pair, with the matching WorkingValue.
                sortedItems = new List<SysEnumPair>()
                { 
                    (Items.Single(lx => lx.WorkingValue == AllProducts)),
                    (Items.Single(lx => lx.WorkingValue == ActiveProducts)),
                    (Items.Single(lx => lx.WorkingValue == InactiveProducts))

                };
            }
            return sortedItems;
        }
    }
}
}
