/*
 * Adds this model's uniqueness rules to the context's validator. Product gets name and code
 * checks, and ProductCategory gets a name check. Each rule is bound to its entity type and to the
 * current user session.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core;
using System.Data.Entity;
using WELMEVEX.Core.Helpers;
using System.Linq.Expressions;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Core.Caching;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Transactions;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.BusinessRule;
using System.Data.Entity.Infrastructure;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Data.Entity.Validation;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
	public partial class PocoContext
	{
		/// <summary>
		/// Overwriting method SetValidator() to add business rule (Name duplication check)
		/// Overwriting method SetValidator() to add business rule (Code duplication check)</summary>
		partial void SetValidator(ref Validator validator)
		{
			// In each PropertyValidatorInfo, the property name is paired with a ValidationContext
			// and a named validator. The context's Item is a fresh empty instance, and its
			// ReadingQuery narrows a query to the same type.
			RuleSetValidator productRuleSetValidator = new RuleSetValidator("RuleSet");
			// CurrentUserSession is read when SetValidator runs, so each context keeps the session
			// value from that moment.
			productRuleSetValidator.Add(new PropertyValidatorInfo("Name", new ValidationContext(typeof(Product)) { Item = new Product() as IPoco, ReadingQuery = query => query.OfType<Product>(), UserSession = CurrentUserSession }, ValidatorName.UniqueProductNameValidator));
			productRuleSetValidator.Add(new PropertyValidatorInfo("Code", new ValidationContext(typeof(Product)) { Item = new Product() as IPoco, ReadingQuery = query => query.OfType<Product>(), UserSession = CurrentUserSession }, ValidatorName.UniqueProductCodeValidator));
			validator.Add(typeof(Product), productRuleSetValidator);

			// ProductCategory gets its own rule set with only the Name check, so no code
			// uniqueness rule is registered for categories.
			RuleSetValidator productCategoryRuleSetValidator = new RuleSetValidator("RuleSet");
			productCategoryRuleSetValidator.Add(new PropertyValidatorInfo("Name", new ValidationContext(typeof(ProductCategory)) { Item = new ProductCategory() as IPoco, ReadingQuery = query => query.OfType<ProductCategory>(), UserSession = CurrentUserSession }, ValidatorName.UniqueProductCategoryNameValidator));
			validator.Add(typeof(ProductCategory), productCategoryRuleSetValidator);
		}
	}
}
