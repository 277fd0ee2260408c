using WELMEVEX.Core.Poco;
using System;
using System.Linq;
using System.Collections.Generic;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    #region Class DataReaderFactory
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        #region Child Set Selectors
        /// <summary>
        /// Selectors returning the non null child entities reachable from a set of parent entities
        /// </summary>
        private static readonly IList<Func<IEnumerable<IPoco>, IEnumerable<IPoco>>> ChildSetSelectors = new List<Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>
        {
            l => l.OfType<Contact>().SelectMany(c => c.TargetRelationships).Where(r => r != null).Select(r => r.Email).Where(e => e != null),
            l => l.OfType<Contact>().SelectMany(c => c.TargetRelationships).Where(r => r != null).Select(r => r.Phone).Where(p => p != null),
            l => l.OfType<Contact>().SelectMany(c => c.TargetRelationships).Where(r => r != null),
            l => l.OfType<Contact>().SelectMany(c => c.WebPages).Where(w => w != null),
            l => l.OfType<Contact>().SelectMany(c => c.Members).Where(m => m != null),
            l => l.OfType<Country>().SelectMany(c => c.Regions).Where(r => r != null),
            l => l.OfType<Currency>().Select(c => c.ForeignExchGainLossControlAccount).Where(a => a != null),
            l => l.OfType<Currency>().Select(c => c.ForeignExchVariationControlAccount).Where(a => a != null),
            l => l.OfType<Customer>().Select(c => c.CreditLine).Where(c => c != null),
            l => l.OfType<Customer>().SelectMany(c => c.TaxExemptions).Where(t => t != null),
            l => l.OfType<Customer>().Select(c => c.NoteSet).Where(n => n != null).SelectMany(n => n.Notes).Where(n => n != null),
            l => l.OfType<Customer>().Select(c => c.NoteSet).Where(n => n != null),
            l => l.OfType<Customer>().SelectMany(c => c.CustomerPersonalizedFields).Where(f => f != null),
            l => l.OfType<Customer>().SelectMany(c => c.Members).Where(m => m != null),
            l => l.OfType<CustomerDiscount>().Select(d => d.PriceRuleList).Where(p => p != null).SelectMany(p => p.PriceRules).Where(p => p != null),
            l => l.OfType<CustomerDiscount>().Select(d => d.PriceRuleList).Where(p => p != null)
        };
        #endregion
    }
    #endregion
}
