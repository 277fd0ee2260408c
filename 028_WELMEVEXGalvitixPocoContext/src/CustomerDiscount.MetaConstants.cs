namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Names that CustomerDiscount reads for its change notices, its original values and its
    /// construction hook, worked out from its members; the query behind PagingSearchId is read from
    /// the resources like the other entities' search queries.
    /// </summary>
    internal static class MetaConstants
    {
        internal const string ObjectInitializationMethodName = "Initialize";
        internal const string PropCustomerDiscountId = "Id";
        internal const string PropCustomerDiscountTimeStamp = "TimeStamp";
        internal const string PropCustomerDiscountNumber = "Number";
        internal const string PropCustomerDiscountPriceRuleListId = "PriceRuleListId";
        internal const string PropCustomerDiscountType = "Type";
        internal const string PropCustomerDiscountNumberId = "NumberId";
        internal const string ObjectRefCustomerDiscountPriceRuleList = "PriceRuleList";

        internal static string PagingSearchId
        {
            get { return Properties.Resources.PagingSearchId; }
        }
    }
}
