/*
 * Supplies fixed query texts, each returned with a hexadecimal key as a KeyValuePair<string,
 * string>, from a sealed partial class derived from System.Data.Mapping.EntityViewContainer. Two
 * methods assemble their text fragment by fragment in a StringBuilder, with CRLF between
 * fragments, and three return verbatim literals. One text builds Customers objects with an account
 * status value and four related collections. One is a SQL join of customers with addresses and
 * price lists, and three are short selects. The methods take no arguments, share no fields and
 * return a new pair on each call, so the order of calls does not matter.
 */
namespace Edm_EntityMappingGeneratedViews 
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : System.Data.Mapping.EntityViewContainer
    {
        
            /// <summary>
            /// Builds a query text that creates one Customers object for each row read through the
            /// alias [DataEntities2]. The constructor receives, in order: an AccountStatus value
            /// built from three AccStatus columns, eleven scalar customer columns from icCustomerID
            /// to fBalance, and four collection expressions named Customer_Addresses,
            /// Customer_Assets, Customer_CustomerPriceLists and Customer_PriceLists. The arguments
            /// are positional, so inserting or moving a column fragment shifts every argument after
            /// it. The text is returned with a fixed key.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> c585aa490ff3b5df322a0e37ad6a4c8a4()
            {
                // 3444 is only the builder's starting capacity. If the appended text grows past
                // it, the builder enlarges itself, so editing the query text never overflows it.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(3444);
                // SELECT VALUE makes each result the constructed object itself, not a row that
                // holds it.
                builder.Append("    SELECT VALUE -- Constructing Customers");
                // A CRLF follows each fragment. Several fragments end in a "--" comment, which
                // runs to the end of its line. For example, "Group2(SetPredicate(-- Constructing
                // Addresses" is followed by the projection. Without the line break, that
                // projection would be read as part of the comment.
                builder.Append("\r\n");
                builder.Append("    [ProjectionP9.Customers](");
                builder.Append("\r\n");
                // This "--" line changes nothing in the query, but it needs the CRLF after it so
                // that the comment ends before the next fragment.
                builder.Append("        -- Constructing ComplexTypeProperty(Customer.AccountStatus)");
                builder.Append("\r\n");
                // The three AccStatus columns are wrapped in one row(...) and passed to
                // CustomMobileCore.Views.CustomersAccountStatus, which gives a single
                // AccountStatus value as the first constructor argument. The two closing
                // parentheses after AccStatus_3 close row and that call.
                builder.Append("        CustomMobileCore.Views.CustomersAccountStatus(row(");
                builder.Append("\r\n");
                builder.Append("            [DataEntities2].Customers.AccStatus_1, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.AccStatus_2, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.AccStatus_3)), ");
                builder.Append("\r\n");
                // Eleven scalar columns follow in fixed order. Each fragment ends in ", " so that
                // the next argument can follow directly.
                builder.Append("        [DataEntities2].Customers.icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sCustomerCode, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sCustomerName, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sCreditLimit, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.dtCreditexpiration, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sPhone1, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sPhone2, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sFax, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sEmail, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Customers.sDiscount, ");
                builder.Append("\r\n");
                // fBalance ends with a bare comma. The argument after it is the Customer_Addresses
                // collection, which begins only after the comment line that follows.
                builder.Append("[DataEntities2].Customers.fBalance,");
                builder.Append("\r\n");
                builder.Append("        -- Constructing NavigationProperty(Customer_Addresses)");
                builder.Append("\r\n");
                // The Customer_Addresses collection. Its projection lists 23 Addresses columns.
                // The FROM below supplies them from a subquery over [DataEntities.Addresses] with
                // alias Extent5, followed by a ROW of the same 23 columns.
                builder.Append("        Group2(SetPredicate(-- Constructing Addresses");
                builder.Append("\r\n");
                // The projection [ProjectionP10.Addresses] is used again in the Customer_Assets
                // branch, so both collections are built with the same constructor and column
                // order.
                builder.Append("            [ProjectionP10.Addresses](");
                builder.Append("\r\n");
                builder.Append("                [DataEntities2].Addresses.icAddressID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.icEmployeeID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sName, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sStreet, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCity, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sState, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sZIP, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCountry, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sPhone, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sFax, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sLattitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sLongitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.bVerified, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sComment, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.bIsProspect, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sURI, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCurrentLocInt, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCurrentLocApp, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.iLocAccount, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.iLocCode, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.iLocManual, ");
                builder.Append("\r\n");
                // The two closing parentheses end the column list and the projection, and FROM
                // begins the source on the next line.
                builder.Append("[DataEntities2].Addresses.sSocialMedia)) FROM ");
                builder.Append("\r\n");
                // The subquery selects all 23 columns of [DataEntities.Addresses] under their own
                // names. The same select, with the same Extent5 alias and "Naming" comment, is
                // returned on its own by another method in this class.
                builder.Append("(SELECT -- Naming DataEntityContainer_Customers_Addresses.Customers_Addresses2?Source");
                builder.Append("\r\n");
                builder.Append("[Extent5].icAddressID AS icAddressID, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].icCustomerID AS icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].icEmployeeID AS icEmployeeID, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sName AS sName, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sStreet AS sStreet, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sCity AS sCity, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sState AS sState, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sZIP AS sZIP, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sCountry AS sCountry, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sPhone AS sPhone, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sFax AS sFax, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sLattitude AS sLattitude, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sLongitude AS sLongitude, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].bVerified AS bVerified, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sComment AS sComment, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].bIsProspect AS bIsProspect, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sURI AS sURI, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sCurrentLocInt AS sCurrentLocInt, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sCurrentLocApp AS sCurrentLocApp, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].iLocAccount AS iLocAccount, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].iLocCode AS iLocCode, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].iLocManual AS iLocManual, ");
                builder.Append("\r\n");
                builder.Append("[Extent5].sSocialMedia AS sSocialMedia");
                builder.Append("\r\n");
                // The subquery result is given the alias [DataEntities.Addresses], the same
                // bracketed name as the extent it reads. The ROW that follows refers to its
                // columns through this alias.
                builder.Append("FROM [DataEntities.Addresses] AS [Extent5]) AS [DataEntities.Addresses], ");
                builder.Append("\r\n");
                // ROW lists the 23 address columns in the same order as the projection and the
                // subquery above. An edit to one of these three lists therefore needs the same
                // edit in the other two.
                builder.Append("ROW(");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].icAddressID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].icEmployeeID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sName, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sStreet, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCity, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sState, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sZIP, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCountry, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sPhone, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sFax, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sLattitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sLongitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].bVerified, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sComment, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].bIsProspect, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sURI, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCurrentLocInt, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCurrentLocApp, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].iLocAccount, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].iLocCode, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].iLocManual, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sSocialMedia))");
                builder.Append("\r\n");
                // The filter for Customer_Addresses is the constant 1, so no address row is
                // excluded here. icCustomerID and icAddressID follow the filter as further
                // arguments. The Assets branch differs mainly at this point.
                builder.Append("            WHERE 1 AS [preserveNullFilter1], icCustomerID, ");
                builder.Append("\r\n");
                // Closes this collection expression and names it Customer_Addresses. The trailing
                // comma separates it from the next constructor argument.
                builder.Append("icAddressID) Customer_Addresses),");
                builder.Append("\r\n");
                builder.Append("        -- Constructing NavigationProperty(Customer_Assets)");
                builder.Append("\r\n");
                // Customer_Assets repeats the Addresses projection, column list, subquery and ROW.
                // The only differences are the extent alias, Extent13 instead of Extent5, and the
                // filter after ROW.
                builder.Append("        Group2(SetPredicate(-- Constructing Assets");
                builder.Append("\r\n");
                // This is the same projection name as in the Customer_Addresses branch, with the
                // same 23 columns in the same order. Elements of Customer_Assets are therefore
                // built from Addresses columns.
                builder.Append("            [ProjectionP10.Addresses](");
                builder.Append("\r\n");
                builder.Append("                [DataEntities2].Addresses.icAddressID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.icEmployeeID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sName, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sStreet, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCity, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sState, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sZIP, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCountry, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sPhone, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sFax, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sLattitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sLongitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.bVerified, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sComment, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.bIsProspect, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sURI, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCurrentLocInt, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sCurrentLocApp, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.iLocAccount, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.iLocCode, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.iLocManual, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].Addresses.sSocialMedia)) FROM ");
                builder.Append("\r\n");
                // Extent13 is a different alias from Extent5. Each alias is local to its own
                // subquery, so both subqueries read [DataEntities.Addresses] independently of each
                // other.
                builder.Append("(SELECT -- Naming DataEntityContainer_Customers_Assets.Customers_Assets2?Source");
                builder.Append("\r\n");
                builder.Append("[Extent13].icAddressID AS icAddressID, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].icCustomerID AS icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].icEmployeeID AS icEmployeeID, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sName AS sName, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sStreet AS sStreet, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sCity AS sCity, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sState AS sState, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sZIP AS sZIP, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sCountry AS sCountry, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sPhone AS sPhone, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sFax AS sFax, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sLattitude AS sLattitude, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sLongitude AS sLongitude, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].bVerified AS bVerified, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sComment AS sComment, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].bIsProspect AS bIsProspect, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sURI AS sURI, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sCurrentLocInt AS sCurrentLocInt, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sCurrentLocApp AS sCurrentLocApp, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].iLocAccount AS iLocAccount, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].iLocCode AS iLocCode, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].iLocManual AS iLocManual, ");
                builder.Append("\r\n");
                builder.Append("[Extent13].sSocialMedia AS sSocialMedia");
                builder.Append("\r\n");
                // As in the address branch, the subquery result takes the extent's own bracketed
                // name, and the ROW below reads its columns through that alias.
                builder.Append("FROM [DataEntities.Addresses] AS [Extent13]) AS [DataEntities.Addresses], ");
                builder.Append("\r\n");
                builder.Append("ROW(");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].icAddressID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].icEmployeeID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sName, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sStreet, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCity, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sState, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sZIP, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCountry, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sPhone, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sFax, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sLattitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sLongitude, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].bVerified, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sComment, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].bIsProspect, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sURI, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCurrentLocInt, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sCurrentLocApp, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].iLocAccount, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].iLocCode, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].iLocManual, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.Addresses].sSocialMedia))");
                builder.Append("\r\n");
                // Unlike the constant filter of Customer_Addresses, this branch keeps an address
                // only when NOT(bVerified = FALSE) holds. An address with bVerified TRUE passes.
                // An address with bVerified FALSE is left out of Customer_Assets but still appears
                // in Customer_Addresses.
                builder.Append("            WHERE NOT(([DataEntities.Addresses].bVerified = FALSE)) AS [preserveNullFilter2], icCustomerID, ");
                builder.Append("\r\n");
                // Names the collection Customer_Assets. As in the address branch, icCustomerID and
                // icAddressID are passed after the filter.
                builder.Append("icAddressID) Customer_Assets),");
                builder.Append("\r\n");
                builder.Append("        -- Constructing NavigationProperty(Customer_CustomerPriceLists)");
                builder.Append("\r\n");
                // Customer_CustomerPriceLists has the same subquery-then-ROW shape as the address
                // branches, with alias Extent21, but over the four columns icCustomerPriceListID,
                // icCustomerID, icPriceListID and dtSetDate.
                builder.Append("        Group2(SetPredicate(-- Constructing CustomerPriceLists");
                builder.Append("\r\n");
                // [ProjectionP11.CustomerPriceLists] takes the four columns in the order listed.
                // The subquery and the ROW below list them in the same order.
                builder.Append("            [ProjectionP11.CustomerPriceLists](");
                builder.Append("\r\n");
                builder.Append("                [DataEntities2].CustomerPriceLists.icCustomerPriceListID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].CustomerPriceLists.icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].CustomerPriceLists.icPriceListID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].CustomerPriceLists.dtSetDate)) FROM ");
                builder.Append("\r\n");
                builder.Append("(SELECT -- Naming DataEntityContainer_Customers_CustomerPricelists.Customers_CustomerPricelists2?Source");
                builder.Append("\r\n");
                builder.Append("[Extent21].icCustomerPriceListID AS icCustomerPriceListID, ");
                builder.Append("\r\n");
                builder.Append("[Extent21].icCustomerID AS icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[Extent21].icPriceListID AS icPriceListID, ");
                builder.Append("\r\n");
                builder.Append("[Extent21].dtSetDate AS dtSetDate");
                builder.Append("\r\n");
                // The result is again given the name of the extent it reads,
                // [DataEntities.CustomerPriceLists], and the ROW refers to it by that name.
                builder.Append("FROM [DataEntities.CustomerPriceLists] AS [Extent21]) AS [DataEntities.CustomerPriceLists], ");
                builder.Append("\r\n");
                builder.Append("ROW(");
                builder.Append("\r\n");
                builder.Append("[DataEntities.CustomerPriceLists].icCustomerPriceListID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.CustomerPriceLists].icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.CustomerPriceLists].icPriceListID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities.CustomerPriceLists].dtSetDate))");
                builder.Append("\r\n");
                // The filter is a constant again. It is followed by icCustomerID and
                // icCustomerPriceListID, the latter in the place where the address branches pass
                // icAddressID.
                builder.Append("            WHERE 1 AS [preserveNullFilter3], icCustomerID, ");
                builder.Append("\r\n");
                builder.Append("icCustomerPriceListID) Customer_CustomerPriceLists),");
                builder.Append("\r\n");
                builder.Append("        -- Constructing NavigationProperty(Customer_PriceLists)");
                builder.Append("\r\n");
                // Customer_PriceLists has no named projection and no subquery. It uses NEW(...)
                // over the three PriceLists columns icPriceListID, sName and sCurCode, read
                // through [DataEntities2].
                builder.Append("        Group2(SetPredicate(NEW(");
                builder.Append("\r\n");
                builder.Append("            [DataEntities2].PriceLists.icPriceListID, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].PriceLists.sName, ");
                builder.Append("\r\n");
                builder.Append("[DataEntities2].PriceLists.sCurCode)");
                builder.Append("\r\n");
                // Only icPriceListID follows the constant filter, with no customer id as in the
                // three branches above. FROM follows directly, and no collection name comes after
                // this expression, unlike the other three.
                builder.Append("            WHERE 1 AS [preserveNullFilter4], icPriceListID)) FROM ");
                builder.Append("\r\n");
                // The outer query reads [DataEntities.PriceLists] under the alias [DataEntities2].
                // Every column reference written through [DataEntities2] in the text above
                // resolves against this source.
                builder.Append("[DataEntities.PriceLists] AS [DataEntities2]");
                builder.Append("\r\n");
                // The outer filter is the constant 1, so no row of the outer source is excluded.
                builder.Append("WHERE 1 AS [preserveNullFilter]");
                builder.Append("\r\n");
                builder.Append("");
                // The key is a fixed literal, and ToString gives the completed text as the value.
                return new System.Collections.Generic.KeyValuePair<string, string>("CCE7B5C6EFDE4CDA661EA1B19AE92FA4D54AF5B20692E48C58376AA2ABE23EE8", builder.ToString());
            }
        
            /// <summary>
            /// Returns the Addresses selection used inside the Customer_Addresses branch as a
            /// standalone text: all 23 columns of [DataEntities.Addresses] with alias Extent5, each
            /// under its own name, after the same "Naming ... ?Source" comment line. Being a
            /// verbatim literal, its line breaks are those written in the literal, not appended
            /// CRLF pairs.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> c02547d0044d93c7b922c6753e6620444()
            {
                // Both key and text are literals, so every call returns an equal pair.
                return new System.Collections.Generic.KeyValuePair<string, string>("2EBF5EAB3B66260925C073E0062DE88E99A518BFEA881F64313F913282DFDA5C", @"-- Naming DataEntityContainer_Customers_Addresses.Customers_Addresses2?Source
    SELECT [Extent5].icAddressID AS icAddressID, [Extent5].icCustomerID AS icCustomerID, [Extent5].icEmployeeID AS icEmployeeID, [Extent5].sName AS sName, [Extent5].sStreet AS sStreet, [Extent5].sCity AS sCity, [Extent5].sState AS sState, [Extent5].sZIP AS sZIP, [Extent5].sCountry AS sCountry, [Extent5].sPhone AS sPhone, [Extent5].sFax AS sFax, [Extent5].sLattitude AS sLattitude, [Extent5].sLongitude AS sLongitude, [Extent5].bVerified AS bVerified, [Extent5].sComment AS sComment, [Extent5].bIsProspect AS bIsProspect, [Extent5].sURI AS sURI, [Extent5].sCurrentLocInt AS sCurrentLocInt, [Extent5].sCurrentLocApp AS sCurrentLocApp, [Extent5].iLocAccount AS iLocAccount, [Extent5].iLocCode AS iLocCode, [Extent5].iLocManual AS iLocManual, [Extent5].sSocialMedia AS sSocialMedia
    FROM [DataEntities.Addresses] AS [Extent5]");
            }
        
            /// <summary>
            /// Returns a SQL text that reads no table and yields one row with one bit column, C1,
            /// equal to 1.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> c0f49c558a412af57e297d1f6b6f0d9e0()
            {
                // Traced from the inside: SingleRowTable9 is SELECT 1 AS X, which gives one row.
                // The next level selects cast(1 as bit) AS K1 for that row; it is named GroupBy1
                // but has no GROUP BY clause, so it still has one row. The two outer levels only
                // rename K1, first to FakeColumn and then to C1. The result does not depend on any
                // stored data.
                return new System.Collections.Generic.KeyValuePair<string, string>("E99BDEC382D8E7443C0EBE8D85D4F1F9BBD60B4271F53D1EBAE7FBE1D5F1BD04", @"SELECT 
    [TypeConstant4].[FakeColumn] AS [C1]
    FROM (SELECT 
    [GroupBy1].[K1] AS [FakeColumn]
    FROM ( SELECT 
    cast(1 as bit) AS [K1]
    FROM ( SELECT 1 AS X ) AS [SingleRowTable9]
)  AS [GroupBy1] ) AS [TypeConstant4]");
            }
        
            /// <summary>
            /// Returns a selection of the three PriceLists columns icPriceListID, sName and
            /// sCurCode from [DataEntities.PriceLists] with alias Extent24, each under its own
            /// name. It begins with the same kind of "-- Naming" comment line as the Addresses
            /// text.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> c00d585c3434112b5d9e8802fdb2849d2()
            {
                // The key and the text are literals here as well, so each call yields an equal
                // pair.
                return new System.Collections.Generic.KeyValuePair<string, string>("1E09D2EC5A6D696D67F8F7C5B358DCDFD0C1E6DF59C2C4FDB3A78CEC68E2ED3A", @"-- Naming DataEntityContainer_Customers_PriceLists.Customers_PriceLists2?Source
    SELECT [Extent24].icPriceListID AS icPriceListID, [Extent24].sName AS sName, [Extent24].sCurCode AS sCurCode
    FROM [DataEntities.PriceLists] AS [Extent24]");
            }
        
            /// <summary>
            /// Builds a SQL text with square-bracket names, CAST and N'' literals. It starts from
            /// [DataEntities.Customers] and left-joins status with unassigned price lists,
            /// addresses, price list assignments and price lists. Three nested selects produce the
            /// result. The innermost computes joined and derived columns, the one named Project5
            /// keeps a few and derives C3, and the outermost fixes the final names C1 to C12. The
            /// text is returned with a fixed key.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> c24a1be8cf3c5075575dd647eba0a83db()
            {
                // 7776 is only an initial capacity, and the builder grows if the text exceeds it.
                // Unlike the first builder method, no CRLF is appended after the last fragment, so
                // the text ends directly with the alias [Project5].
                System.Text.StringBuilder builder = new System.Text.StringBuilder(7776);
                // Fragments are separated by CRLF as in the first method. This "-- Constructing
                // Customers" comment depends on that break to end before [Project5].C2 on the next
                // line.
                builder.Append("SELECT -- Constructing Customers");
                builder.Append("\r\n");
                // Output C1 is the customer id. [Project5].C2 is [UnionAll3].[C2], which the
                // innermost select takes from [Extent14].[icCustomerID]. Names change at every
                // level, so tracing a column means following each rename.
                builder.Append("[Project5].C2 AS [C1], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[icCustomerID] AS [icCustomerID], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sCustomerCode] AS [sCustomerCode], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sCustomerName] AS [sCustomerName], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sCreditLimit] AS [sCreditLimit], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[dtCreditexpiration] AS [dtCreditexpiration], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sPhone1] AS [sPhone1], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sPhone2] AS [sPhone2], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sFax] AS [sFax], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sEmail] AS [sEmail], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[sDiscount] AS [sDiscount], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[fBalance] AS [fBalance], ");
                builder.Append("\r\n");
                // Output C2 is [Project5].[C3], the CASE computed in the middle select. Output C3
                // is [Project5].[C4], the customer id again. Outputs C4, C5 and C6 are sDiscount,
                // sEmail and sFax, taken from Project5's C5, C6 and C7.
                builder.Append("[Project5].[C3] AS [C2], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[C4] AS [C3], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[C5] AS [C4], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[C6] AS [C5], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[C7] AS [C6], ");
                builder.Append("\r\n");
                // Output C7 is sPhone1, reached through [Project5].[C9], which the middle select
                // takes from [UnionAll3].[sPhone1].
                builder.Append("[Project5].[C9] AS [C7], ");
                builder.Append("\r\n");
                // C8, C10 and C12 are NULL in every row, declared as varchar(1) or int.
                builder.Append("CAST(NULL AS varchar(1)) AS [C8], ");
                builder.Append("\r\n");
                // Output C9 is [Project5].[C1], which the middle select takes from
                // [UnionAll3].[C9]: the CASE in the innermost select that picks a customer id from
                // the address, assignment or status side. Output C11 below is sPhone2, taken from
                // [Project5].[C8].
                builder.Append("[Project5].[C1] AS [C9], ");
                builder.Append("\r\n");
                builder.Append("CAST(NULL AS int) AS [C10], ");
                builder.Append("\r\n");
                builder.Append("[Project5].[C8] AS [C11], ");
                builder.Append("\r\n");
                builder.Append("CAST(NULL AS int) AS [C12]");
                builder.Append("\r\n");
                // Apart from the customer fields, the middle select refers only to the innermost
                // C2, C9 and C10. The address, status and price list columns computed inside are
                // not passed further out.
                builder.Append("FROM ( SELECT");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[icCustomerID] AS [icCustomerID],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sCustomerCode] AS [sCustomerCode],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sCustomerName] AS [sCustomerName],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sCreditLimit] AS [sCreditLimit],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[dtCreditexpiration] AS [dtCreditexpiration],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sPhone1] AS [sPhone1],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sPhone2] AS [sPhone2],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sFax] AS [sFax],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sEmail] AS [sEmail],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sDiscount] AS [sDiscount],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[fBalance] AS [fBalance],");
                builder.Append("\r\n");
                // C1 here is [UnionAll3].[C9], the picked customer id. It is not the sPhone1
                // column that this same select names C9 further down, because the names C1 to C9
                // are reassigned at each level.
                builder.Append("    [UnionAll3].[C9] AS [C1],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[C2] AS [C2],");
                builder.Append("\r\n");
                // When [UnionAll3].[C10] is NULL, C3 is C9 written as varchar(19). Otherwise it is
                // the text '1'. For example, a row with C10 NULL and C9 = 42 gives '42', and a row
                // where C10 holds a value gives '1' whatever C9 is.
                builder.Append("    CASE WHEN ([UnionAll3].[C10] IS NULL) THEN CAST( [UnionAll3].[C9] AS varchar(19)) ELSE cast(1 as varchar(19)) END AS [C3],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[C2] AS [C4],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sDiscount] AS [C5],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sEmail] AS [C6],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sFax] AS [C7],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sPhone2] AS [C8],");
                builder.Append("\r\n");
                builder.Append("    [UnionAll3].[sPhone1] AS [C9]");
                builder.Append("\r\n");
                // The innermost select starts from the Customers extent Extent14 and joins four
                // sources. Its column list mixes customer fields, status fields from Extent13,
                // address fields from Filter1, assignment fields from Extent15 and price list
                // fields from Filter2, plus derived columns C1 to C12.
                builder.Append("    FROM  (SELECT");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[icCustomerID] AS [icCustomerID],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sCustomerCode] AS [sCustomerCode],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sCustomerName] AS [sCustomerName],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sCreditLimit] AS [sCreditLimit],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[dtCreditexpiration] AS [dtCreditexpiration],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sPhone1] AS [sPhone1],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sPhone2] AS [sPhone2],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sFax] AS [sFax],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sEmail] AS [sEmail],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[sDiscount] AS [sDiscount],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[fBalance] AS [fBalance],");
                builder.Append("\r\n");
                builder.Append("        [Extent13].[AccStatus_1] AS [AccStatus_1],");
                builder.Append("\r\n");
                builder.Append("        [Extent13].[AccStatus_2] AS [AccStatus_2],");
                builder.Append("\r\n");
                builder.Append("        [Extent13].[AccStatus_3] AS [AccStatus_3],");
                builder.Append("\r\n");
                // C1 is the customer id as text, so 42 becomes '42'. C2 is the same id
                // unconverted, and it is this C2 that reaches outputs C1 and C3.
                builder.Append("        CAST( [Extent14].[icCustomerID] AS varchar(19)) AS [C1],");
                builder.Append("\r\n");
                builder.Append("        [Extent14].[icCustomerID] AS [C2],");
                builder.Append("\r\n");
                // These columns are the address row joined to this customer. Because the join is a
                // left outer join, they are all NULL when the customer has no address. Filter1's
                // icCustomerID is listed twice, as icCustomerID1 and icCustomerID2.
                builder.Append("        [Filter1].[icCustomerID] AS [icCustomerID1],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[C2] AS [C3],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[icAddressID] AS [icAddressID],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[icCustomerID] AS [icCustomerID2],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[icEmployeeID] AS [icEmployeeID],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sName] AS [sName],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sStreet] AS [sStreet],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sCity] AS [sCity],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sState] AS [sState],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sZIP] AS [sZIP],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sCountry] AS [sCountry],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sPhone] AS [sPhone],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sFax] AS [sFax],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sLattitude] AS [sLattitude],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sLongitude] AS [sLongitude],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[bVerified] AS [bVerified],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sComment] AS [sComment],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[bIsProspect] AS [bIsProspect],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sURI] AS [sURI],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sCurrentLocInt] AS [sCurrentLocInt],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sCurrentLocApp] AS [sCurrentLocApp],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[iLocAccount] AS [iLocAccount],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[iLocCode] AS [iLocCode],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[iLocManual] AS [iLocManual],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[sSocialMedia] AS [sSocialMedia],");
                builder.Append("\r\n");
                // Extent15 columns come from the [DataEntities.CustomerPriceLists] row joined on
                // the customer id. They are NULL when the customer has no assignment.
                builder.Append("        [Extent15].[icCustomerID] AS [icCustomerID3],");
                builder.Append("\r\n");
                builder.Append("        [Extent15].[icCustomerPriceListID] AS [icCustomerPriceListID],");
                builder.Append("\r\n");
                builder.Append("        [Extent15].[icPriceListID] AS [icPriceListID],");
                builder.Append("\r\n");
                builder.Append("        [Extent15].[dtSetDate] AS [dtSetDate],");
                builder.Append("\r\n");
                // Filter2 is the price list named by the Extent15 assignment. These columns are
                // NULL when there is no assignment, or no price list with that id.
                builder.Append("        [Filter2].[icPriceListID] AS [icPriceListID1],");
                builder.Append("\r\n");
                builder.Append("        [Filter2].[sName] AS [sName1],");
                builder.Append("\r\n");
                builder.Append("        [Filter2].[sCurCode] AS [sCurCode],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[C1] AS [C4],");
                builder.Append("\r\n");
                builder.Append("        [Filter2].[C1] AS [C5],");
                builder.Append("\r\n");
                // C6 is a bit flag chosen by nested CASE expressions. The outer test splits rows
                // by whether [Filter1].[C1] is NULL. Each inner CASE gives 0 when its first
                // condition holds, 1 when a key column it checks is not NULL, and, having no ELSE,
                // NULL when no WHEN matches. For example, when [Filter1].[C1] and
                // [Filter2].[icPriceListID] are both NULL, the nested CASE in the first WHEN
                // yields NULL, so that WHEN holds and C6 is 0.
                builder.Append("        CASE WHEN ([Filter1].[C1] IS NULL) THEN (CASE WHEN (([Filter2].[icPriceListID] IS NULL) AND (CASE WHEN ([Filter1].[C1] IS NULL) THEN CAST( NULL AS int) ELSE 1 END IS NULL)) THEN cast(0 as bit) WHEN ([Filter1].[icAddressID] IS NOT NULL) THEN cast(1 as bit) WHEN ([Filter2].[C1] IS NOT NULL) THEN cast(1 as bit) END) ELSE (CASE WHEN (([Filter2].[icPriceListID] IS NULL) AND (CASE WHEN ([Filter1].[C1] IS NULL) THEN CAST( NULL AS int) ELSE 1 END IS NULL)) THEN cast(0 as bit) WHEN ([Extent15].[icCustomerPriceListID] IS NOT NULL) THEN cast(1 as bit) WHEN ([Filter2].[C1] IS NOT NULL) THEN cast(1 as bit) END) END AS [C6],");
                builder.Append("\r\n");
                // C7 has the same shape as C6 but tests [Extent13].[C1], the status side, together
                // with the address id or the assignment id. For example, when [Filter1].[C1] is
                // NULL, an address id is present and [Extent13].[C1] is NULL, the first WHEN holds
                // and C7 is 0.
                builder.Append("        CASE WHEN ([Filter1].[C1] IS NULL) THEN (CASE WHEN (([Filter1].[icAddressID] IS NOT NULL) AND (CASE WHEN ([Extent13].[C1] IS NULL) THEN CAST( NULL AS int) ELSE 1 END IS NULL)) THEN cast(0 as bit) WHEN ([Filter1].[icAddressID] IS NOT NULL) THEN cast(1 as bit) WHEN ([Extent13].[C1] IS NOT NULL) THEN cast(1 as bit) END) ELSE (CASE WHEN (([Extent15].[icCustomerPriceListID] IS NOT NULL) AND (CASE WHEN ([Extent13].[C1] IS NULL) THEN CAST( NULL AS int) ELSE 1 END IS NULL)) THEN cast(0 as bit) WHEN ([Extent15].[icCustomerPriceListID] IS NOT NULL) THEN cast(1 as bit) WHEN ([Extent13].[C1] IS NOT NULL) THEN cast(1 as bit) END) END AS [C7],");
                builder.Append("\r\n");
                builder.Append("        [Extent15].[C1] AS [C8],");
                builder.Append("\r\n");
                builder.Append("        [Extent15].[icCustomerPriceListID] AS [icCustomerPriceListID1],");
                builder.Append("\r\n");
                // C9 follows the same branches as C7 but returns values instead of flags. It is
                // NULL where C7 would be 0. Otherwise it is [Filter1].[C3] when an address id is
                // present, [Extent15].[icCustomerID] when an assignment is present, or
                // [Extent13].[icCustomerID1] from the status side. With no ELSE, a row matching
                // none of these also gets NULL.
                builder.Append("        CASE WHEN ([Filter1].[C1] IS NULL) THEN (CASE WHEN (([Filter1].[icAddressID] IS NOT NULL) AND (CASE WHEN ([Extent13].[C1] IS NULL) THEN CAST( NULL AS int) ELSE 1 END IS NULL)) THEN CAST( NULL AS int) WHEN ([Filter1].[icAddressID] IS NOT NULL) THEN [Filter1].[C3] WHEN ([Extent13].[C1] IS NOT NULL) THEN [Extent13].[icCustomerID1] END) ELSE (CASE WHEN (([Extent15].[icCustomerPriceListID] IS NOT NULL) AND (CASE WHEN ([Extent13].[C1] IS NULL) THEN CAST( NULL AS int) ELSE 1 END IS NULL)) THEN CAST( NULL AS int) WHEN ([Extent15].[icCustomerPriceListID] IS NOT NULL) THEN [Extent15].[icCustomerID] WHEN ([Extent13].[C1] IS NOT NULL) THEN [Extent13].[icCustomerID1] END) END AS [C9],");
                builder.Append("\r\n");
                // C10 is NULL when no price list was matched, that is, when
                // [Filter2].[icPriceListID] is NULL. Otherwise it takes a Filter2 value when
                // [Filter2].[C1] is not NULL, and it is NULL when neither WHEN holds. This column
                // decides the text of C3 in the middle select.
                builder.Append("        CASE WHEN ([Filter2].[icPriceListID] IS NULL) THEN CAST( NULL AS int) WHEN ([Filter2].[C1] IS NOT NULL) THEN [Filter2].[icPriceListID1] END AS [C10],");
                builder.Append("\r\n");
                builder.Append("        [Filter1].[icAddressID] AS [icAddressID1],");
                builder.Append("\r\n");
                // C11 and C12 follow the same rule as C10 for the price list name and currency
                // code, typed varchar(1) when NULL.
                builder.Append("        CASE WHEN ([Filter2].[icPriceListID] IS NULL) THEN CAST( NULL AS varchar(1)) WHEN ([Filter2].[C1] IS NOT NULL) THEN [Filter2].[sName1] END AS [C11],");
                builder.Append("\r\n");
                builder.Append("        CASE WHEN ([Filter2].[icPriceListID] IS NULL) THEN CAST( NULL AS varchar(1)) WHEN ([Filter2].[C1] IS NOT NULL) THEN [Filter2].[sCurCode] END AS [C12],");
                builder.Append("\r\n");
                // These three status columns come from [CustomMobileCore].[Customers] through the
                // Extent17 renames inside Extent13. They are separate from any column of the
                // Extent14 customer row.
                builder.Append("        [Extent13].[AccStatus_11] AS [AccStatus_11],");
                builder.Append("\r\n");
                builder.Append("        [Extent13].[AccStatus_21] AS [AccStatus_21],");
                builder.Append("\r\n");
                builder.Append("        [Extent13].[AccStatus_31] AS [AccStatus_31]");
                builder.Append("\r\n");
                // Every row starts from a row of [DataEntities.Customers]. All four joins below
                // are left outer joins, so the joins keep each customer, with NULLs for any
                // missing side, and only the final WHERE can remove it.
                builder.Append("        FROM    [DataEntities.Customers] AS [Extent14]");
                builder.Append("\r\n");
                // Extent13 pairs each customer's status columns with the price lists from
                // [CustomMobileCore].[PriceLists] described below, joined on customer id. A
                // customer with three such price lists gets three rows here. Its select list
                // carries icCustomerID1, C1, the name and currency code, the three status columns
                // and C2.
                builder.Append("        LEFT OUTER JOIN  (SELECT [Extent16].[icCustomerID1] AS [icCustomerID1], [Extent16].[C1] AS [C1], [Extent16].[sName1] AS [sName1], [Extent16].[sCurCode1] AS [sCurCode1], [Extent16].[AccStatus_11] AS [AccStatus_11], [Extent16].[AccStatus_21] AS [AccStatus_21], [Extent16].[AccStatus_31] AS [AccStatus_31], [Extent16].[C2] AS [C2]");
                builder.Append("\r\n");
                builder.Append("            FROM (SELECT");
                builder.Append("\r\n");
                builder.Append("                [Extent17].[icCustomerID] AS [icCustomerID1],");
                builder.Append("\r\n");
                builder.Append("                [Extent17].[AccStatus_1] AS [AccStatus_11],");
                builder.Append("\r\n");
                builder.Append("                [Extent17].[AccStatus_2] AS [AccStatus_21],");
                builder.Append("\r\n");
                builder.Append("                [Extent17].[AccStatus_3] AS [AccStatus_31],");
                builder.Append("\r\n");
                // C1 is the status side's customer id as text. CASE expressions further out test
                // [Extent13].[C1] for NULL to tell whether a status row was joined at all.
                builder.Append("                CAST( [Extent17].[icCustomerID] AS varchar(19)) AS [C1],");
                builder.Append("\r\n");
                builder.Append("                [Extent18].[icPriceListID] AS [icPriceListID],");
                builder.Append("\r\n");
                builder.Append("                [Extent18].[sName] AS [sName1],");
                builder.Append("\r\n");
                builder.Append("                [Extent18].[sCurCode] AS [sCurCode1],");
                builder.Append("\r\n");
                // The price list id is repeated as C2 because the select wrapping Extent16 lists
                // C2 but not icPriceListID. Through that wrapper, C2 is the only way the id
                // leaves.
                builder.Append("                [Extent18].[icPriceListID] AS [C2],");
                builder.Append("\r\n");
                builder.Append("                1 AS [C3]");
                builder.Append("\r\n");
                // Extent17 reads the customer id and three status columns from
                // [CustomMobileCore].[Customers]. This is a different source from the
                // [DataEntities.Customers] extent the query starts from, and the two are linked
                // only by icCustomerID.
                builder.Append("                FROM (SELECT [MobileSync_Customers].[icCustomerID] AS [icCustomerID], [MobileSync_Customers].[AccStatus_1] AS [AccStatus_1], [MobileSync_Customers].[AccStatus_2] AS [AccStatus_2], [MobileSync_Customers].[AccStatus_3] AS [AccStatus_3]");
                builder.Append("\r\n");
                builder.Append("                    FROM [CustomMobileCore].[Customers] AS [MobileSync_Customers])  AS [Extent17]");
                builder.Append("\r\n");
                builder.Append("                INNER JOIN (SELECT [MobileSync_PriceLists].[icPriceListID] AS [icPriceListID], [MobileSync_PriceLists].[sName] AS [sName], [MobileSync_PriceLists].[sCurCode] AS [sCurCode]");
                builder.Append("\r\n");
                // Each Extent17 row is paired with each Extent18 row for which the ON test holds.
                // With 4 price lists and a customer assigned to 1 of them, that customer gets 3
                // pairs. A customer assigned to all 4 gets none here, and the outer left join then
                // gives it NULLs on this side.
                builder.Append("                    FROM [CustomMobileCore].[PriceLists] AS [MobileSync_PriceLists])  AS [Extent18] ON ( NOT(EXISTS (SELECT");
                builder.Append("\r\n");
                builder.Append("                        1 AS [C1]");
                builder.Append("\r\n");
                builder.Append("                        FROM [customMobileCore].[CustomerPriceLists] AS [MobileSync_CustomerPriceLists]");
                builder.Append("\r\n");
                // Extent17 and Extent18 are paired only where no CustomerPriceLists row links that
                // customer to that price list. The subquery therefore holds every price list a
                // customer is not yet assigned to. It is joined on the customer id, so each
                // customer row sees only its own unassigned price lists.
                builder.Append("                        WHERE ([Extent17].[icCustomerID] = [MobileSync_CustomerPriceLists].[icCustomerID]) AND ([Extent18].[icPriceListID] = [MobileSync_CustomerPriceLists].[icPriceListID])))) ) AS [Extent16] ) AS [Extent13] ON [Extent14].[icCustomerID] = [Extent13].[icCustomerID1]");
                builder.Append("\r\n");
                // Filter1 is every Addresses row with a constant C2 = 1 added. Because it is
                // joined on customer id, a customer with two addresses doubles the rows produced
                // so far.
                builder.Append("        LEFT OUTER JOIN  (SELECT [Extent19].[icAddressID] AS [icAddressID], [Extent19].[icCustomerID] AS [icCustomerID], [Extent19].[icEmployeeID] AS [icEmployeeID], [Extent19].[sName] AS [sName], [Extent19].[sStreet] AS [sStreet], [Extent19].[sCity] AS [sCity], [Extent19].[sState] AS [sState], [Extent19].[sZIP] AS [sZIP], [Extent19].[sCountry] AS [sCountry], [Extent19].[sPhone] AS [sPhone], [Extent19].[sFax] AS [sFax], [Extent19].[sLattitude] AS [sLattitude], [Extent19].[sLongitude] AS [sLongitude], [Extent19].[bVerified] AS [bVerified], [Extent19].[sComment] AS [sComment], [Extent19].[bIsProspect] AS [bIsProspect], [Extent19].[sURI] AS [sURI], [Extent19].[sCurrentLocInt] AS [sCurrentLocInt], [Extent19].[sCurrentLocApp] AS [sCurrentLocApp], [Extent19].[iLocAccount] AS [iLocAccount], [Extent19].[iLocCode] AS [iLocCode], [Extent19].[iLocManual] AS [iLocManual], [Extent19].[sSocialMedia] AS [sSocialMedia], 1 AS [C2]");
                builder.Append("\r\n");
                // Join counts multiply. A customer with 3 unassigned price lists, 2 addresses and
                // 2 assignment rows yields 3 × 2 × 2 = 12 rows before filtering, and a missing
                // side counts as one row of NULLs.
                builder.Append("            FROM [DataEntities.Addresses] AS [Extent19] ) AS [Filter1] ON [Extent14].[icCustomerID] = [Filter1].[icCustomerID]");
                builder.Append("\r\n");
                // Extent15 is the assignment table itself, read with no wrapping select. Each
                // assignment row of the customer multiplies the rows again.
                builder.Append("        LEFT OUTER JOIN [DataEntities.CustomerPriceLists] AS [Extent15] ON [Extent14].[icCustomerID] = [Extent15].[icCustomerID]");
                builder.Append("\r\n");
                // Filter2 is every PriceLists row with C2 = 1. It is joined on the assignment's
                // price list id, not on the customer, so it depends on Extent15 and is NULL
                // wherever Extent15 is.
                builder.Append("        LEFT OUTER JOIN  (SELECT [Extent20].[icPriceListID] AS [icPriceListID], [Extent20].[sName] AS [sName], [Extent20].[sCurCode] AS [sCurCode], 1 AS [C2]");
                builder.Append("\r\n");
                builder.Append("            FROM [DataEntities.PriceLists] AS [Extent20] ) AS [Filter2] ON [Extent15].[icPriceListID] = [Filter2].[icPriceListID]");
                builder.Append("\r\n");
                // A row is kept when at least one of three EXISTS tests holds and the customer
                // code passes the GENERIC test. The first test looks for an Addresses row of this
                // customer with the same id as the joined Filter1 address. Comparisons with NULL
                // are never true, so a customer whose address, status and assignment sides are all
                // NULL fails all three tests and is not returned.
                builder.Append("        WHERE ( EXISTS (SELECT");
                builder.Append("\r\n");
                builder.Append("            1 AS [C1]");
                builder.Append("\r\n");
                builder.Append("            FROM [DataEntities.Addresses] AS [Extent21]");
                builder.Append("\r\n");
                // Second test: holds when the joined status side's customer id appears in
                // [CustomMobileCore].[Customers] and equals this customer's id. It fails when
                // Extent13 is NULL, for example when the customer has no unassigned price list.
                builder.Append("            WHERE ([Extent14].[icCustomerID] = [Extent21].[icCustomerID]) AND ([Extent21].[icAddressID] = [Filter1].[icAddressID])) OR ( EXISTS (SELECT");
                builder.Append("\r\n");
                builder.Append("            1 AS [C1]");
                builder.Append("\r\n");
                builder.Append("            FROM [CustomMobileCore].[Customers] AS [Extent22]");
                builder.Append("\r\n");
                // Third test: holds when the joined assignment row exists in
                // [DataEntities.CustomerPriceLists] for this customer, matched by
                // icCustomerPriceListID.
                builder.Append("            WHERE ([Extent14].[icCustomerID] = [Extent22].[icCustomerID]) AND ([Extent13].[icCustomerID1] = [Extent22].[icCustomerID]))) OR ( EXISTS (SELECT");
                builder.Append("\r\n");
                builder.Append("            1 AS [C1]");
                builder.Append("\r\n");
                builder.Append("            FROM [DataEntities.CustomerPriceLists] AS [Extent23]");
                builder.Append("\r\n");
                // In this C# string \' is a plain apostrophe, so the SQL sees N'GENERIC'. A code
                // equal to GENERIC is excluded, and any other code, such as C001, passes. A NULL
                // code also passes, through the explicit IS NULL test, because NULL <> N'GENERIC'
                // by itself is not true.
                builder.Append("            WHERE ([Extent14].[icCustomerID] = [Extent23].[icCustomerID]) AND ([Extent23].[icCustomerPriceListID] = [Extent15].[icCustomerPriceListID])))) AND (([Extent14].[sCustomerCode] <> N\'GENERIC\') OR (([Extent14].[sCustomerCode] IS NULL) OR (N\'GENERIC\' IS NULL))))  AS [UnionAll3] ) AS [Project5]");
                // The key is a fixed literal, and the value is the whole text built above.
                return new System.Collections.Generic.KeyValuePair<string, string>(
                    "53309E88FDFB4DC1BB11B6E308789943F4E5B96E18DC6F7426F3410AF8E4E4C7",
                    builder.ToString());
            }
        
    }
    
}
