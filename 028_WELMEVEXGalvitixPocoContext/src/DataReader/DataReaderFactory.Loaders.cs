/*
 * Each loader takes a mixed batch of pocos, keeps only one entity type through OfType (which also
 * drops null pocos and ignores other types), and returns the related pocos reached through one
 * navigation property, with null results removed. The results are lazy LINQ sequences, so they are
 * computed only when enumerated, and they reflect the source collection at that time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        private static IEnumerable<IPoco> Load_Location_TaxAuthorityNumbers(IEnumerable<IPoco> pocos)
        {
            // This takes two hops: it reads each Location's single set, drops null sets before
            // flattening, then drops null numbers.
            return pocos.OfType<Location>().Select(l => l.TaxAuthorityNumberSet).Where(l => l != null).SelectMany(l => l.TaxAuthorityNumbers).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Location_TaxAuthorityNumberSet(IEnumerable<IPoco> pocos)
        {
            // A single reference uses Select, so the result has at most one set per Location.
            return pocos.OfType<Location>().Select(l => l.TaxAuthorityNumberSet).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Membership_Members(IEnumerable<IPoco> pocos)
        {
            // Collection navigations use SelectMany, which concatenates every Membership's members
            // in source order. Duplicates are kept, and only null entries are filtered.
            return pocos.OfType<Membership>().SelectMany(l => l.Members).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Membership_MembershipConditions(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<Membership>().SelectMany(l => l.MembershipConditions).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_POSServiceSetup_ARAccountingSetupCounterPOSs(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<POSServiceSetup>().SelectMany(l => l.ARAccountingSetupCounterPOSs).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_POSServiceSetup_WorkstationSaleNumbers(IEnumerable<IPoco> pocos)
        {
            // Workstations are flattened first. For example, a setup with workstations [A, null],
            // where A holds [n1, n2], yields n1 and n2.
            return pocos.OfType<POSServiceSetup>().SelectMany(l => l.Workstations).Where(l => l != null).SelectMany(l => l.WorkstationSaleNumbers).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_POSServiceSetup_Workstations(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<POSServiceSetup>().SelectMany(l => l.Workstations).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_PriceList_PriceListDefinition(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<PriceList>().Select(l => l.PriceListDefinition).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_PricingList_PricingListItems(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<PricingList>().SelectMany(l => l.PricingListItems).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Product_Notes(IEnumerable<IPoco> pocos)
        {
            // This follows the same two-hop pattern as the Location numbers: it goes through
            // NoteSet, skips Products without one, then flattens Notes.
            return pocos.OfType<Product>().Select(l => l.NoteSet).Where(l => l != null).SelectMany(l => l.Notes).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Product_NoteSet(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<Product>().Select(l => l.NoteSet).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Product_BarCodes(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<Product>().SelectMany(l => l.BarCodes).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Product_ProductComponents(IEnumerable<IPoco> pocos)
        {
            return pocos.OfType<Product>().SelectMany(l => l.ProductComponents).Where(l => l != null);
        }
        private static IEnumerable<IPoco> Load_Product_ProductPrices(IEnumerable<IPoco> pocos)
        {
            // Each Product's prices come out together, in product order.
            return pocos.OfType<Product>().SelectMany(l => l.ProductPrices).Where(l => l != null);
        }
    }
}
