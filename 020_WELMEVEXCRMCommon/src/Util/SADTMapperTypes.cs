/*
 * Enumerates the SADT mapper kinds; None comes first, so it is the zero default.
 */
namespace WELMEVEX.CRM.Common.Util
    {
    public enum SADTMapperTypes
    {
        None,
        SalesRepresentative,
        Address,
        Supplier,
        Customer,
        Company,
        Invoice,
        Order,
        Purchase,
        Quotation,
        OpenOrder
    }
}
