/*
 * Checks items one at a time against every rule given, adding a ValidationData entry for each rule
 * that returns false or throws, and puts an item into validItems only when no rule failed.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules.Contract;

namespace WELMEVEX.Core.Business
{
    public class BusinessRuleValidator<TPoco> : IBulkValidator<TPoco> where TPoco : IPoco
    {
        private readonly IEnumerable<IBusinessRule<TPoco>> _rules;

        public BusinessRuleValidator(IEnumerable<IBusinessRule<TPoco>> rules)
        {
            _rules = rules;
        }

        public void PerformValidation(IEnumerable<TPoco> items, ConcurrentBag<TPoco> validItems, ConcurrentBag<ValidationData> errors)
        {

            foreach (TPoco item in items)
            {
                bool isValid = true;

                // Every rule runs even after a failure, so one item can yield several errors; with
                // three rules where two fail, the item gets two entries and is not added.
                foreach (IBusinessRule<TPoco> rule in _rules)
                {
                    try
                    {
                        if (!rule.Validate(item))
                        {
                            isValid = false;
                            errors.Add(new ValidationData { ErrorMessage = rule.ErrorMessage, EntityId = item.Id, EntityTypeName = typeof(TPoco).FullName });
                        }
                    }
                    catch (System.Exception e)
                    {
                        // A rule that throws counts as failed and is reported with the exception's
                        // message.
                        isValid = false;
                        errors.Add(new ValidationData { ErrorMessage = e.Message, EntityId = item.Id, EntityTypeName = typeof(TPoco).FullName });
                    }
                }
                if (isValid)
                {
                    validItems.Add(item);
                }

            }
        }
    }
}
