/*
 * Overrides the context's lookup-collection step for this model. From the Product and
 * ProductCategory items among the given pocos, it gathers their related child and referenced
 * entities and returns them as one lazily built sequence. Pocos of any other type contribute
 * nothing. Null entries are dropped at every level.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core;
using System.Data.Entity;
using System.Collections.Generic;
using WELMEVEX.Core.Helpers;
using System.Linq.Expressions;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Core.Caching;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Transactions;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.BusinessRule;
using System.Collections;
using System.Data.Entity.Infrastructure;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Data.Entity.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
	partial class PocoContext
	{
		/// <summary>
		/// Overwriting method GetRelevantLookupPocos()</summary>
		protected override IEnumerable<IPoco> GetRelevantLookupPocos(IEnumerable<IPoco> pocos)
		{
			//Product
			var p1 = pocos.OfType<Product>().SelectMany(p => p.ProductSupplierRatios).Where(p => p != null);
			// Yields the UnitConversion referenced by each product-unit link. The first Where
			// already skips links without one, so the trailing null filter only repeats that
			// guard.
			var p2 = pocos.OfType<Product>().SelectMany(p => p.ProductUnitConversions).Where(p => p.UnitConversion != null).Select(p => p.UnitConversion).Where(p => p != null);
			var p3 = pocos.OfType<Product>().SelectMany(p => p.ProductUnitConversions).Where(p => p != null);
			var p4 = pocos.OfType<Product>().SelectMany(p => p.UnitConversions).Where(p => p != null);
			var p5 = pocos.OfType<Product>().SelectMany(p => p.ProductSearches).Where(p => p != null);
			var p6 = pocos.OfType<Product>().SelectMany(p => p.ProductSlots).Where(p => p != null);
			var p7 = pocos.OfType<Product>().SelectMany(p => p.FeeItems).Where(p => p != null);

			//---------------

			var p8 = pocos.OfType<ProductCategory>()
				.SelectMany(p => p.ProductCategoryAccounts)
				.Where(p => p != null)
				.Select(p => p.InventoryControlAccountSet)
				.Where(p => p != null)
				.SelectMany(p => p.InventoryControlAccounts)
				.Where(p => p != null)
				.Select(p => p.ControlAccount)
				.Where(p => p != null);

			// Follows the same chain as p8 but stops one level higher, so it returns the
			// InventoryControlAccount rows themselves.
			var p9 = pocos.OfType<ProductCategory>()
				.SelectMany(p => p.ProductCategoryAccounts)
				.Where(p => p != null)
				.Select(p => p.InventoryControlAccountSet)
				.Where(p => p != null)
				.SelectMany(p => p.InventoryControlAccounts)
				.Where(p => p != null);

			// p10 and p11 stop at the account set and at the category-account link, so every level
			// of the chain is returned.
			var p10 = pocos.OfType<ProductCategory>()
				.SelectMany(p => p.ProductCategoryAccounts)
				.Where(p => p != null)
				.Select(p => p.InventoryControlAccountSet)
				.Where(p => p != null);

			var p11 = pocos.OfType<ProductCategory>()
				.SelectMany(p => p.ProductCategoryAccounts)
				.Where(p => p != null);

			// Concat keeps every element, so an entity reachable two ways appears more than once,
			// for example a UnitConversion found through both p2 and p4. Nothing runs until the
			// caller enumerates, and each part then walks pocos again.
			return p1.Concat(p2).Concat(p3).Concat(p4).Concat(p5).Concat(p6).Concat(p7).Concat(p8).Concat(p9).Concat(p10).Concat(p11);
		}
	}
}
