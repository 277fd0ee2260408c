/*
 * Runs model validation over the items in parallel, passing the types and rule sets found for
 * TPoco. Each item goes either into the shared valid bag or into an error entry whose message
 * lists each failing key and message. Each worker fills its own pair of lists, and these are
 * copied into the shared bags when that worker finishes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Business.Properties;
using WELMEVEX.Core.Poco;

namespace WELMEVEX
{
    class BulkModelValidator<TPoco> : IBulkValidator<TPoco> where TPoco : IPoco
    {
        /// <summary>
        /// Computed once per closed TPoco type and shared by all calls.
        /// </summary>
        private static readonly System.Type[] TypesToUpdate = IPocoExtension.TypesToUpdateWithTopLevelType<TPoco>();
        private static readonly string[] Rulesets = IPocoExtension.GetAllRulesets<TPoco>();

        public void PerformValidation(IEnumerable<TPoco> items, ConcurrentBag<TPoco> validItems, ConcurrentBag<ValidationData> errors)
        {
            // The caller's cultures are captured and set on each worker thread, so resource
            // strings and formatting follow the calling thread.
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;

            Parallel.ForEach(
                items,
                () => new Tuple<List<TPoco>, List<ValidationData>>(new List<TPoco>(), new List<ValidationData>()),
                (item, loopState, local) =>
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                    var results = item.Validate(TypesToUpdate, Rulesets);
                    if (results.IsValid)
                    {
                        local.Item1.Add(item);
                    }
                    else
                    {
                        // The error records the item's runtime type, which may be a type derived
                        // from TPoco.
                        local.Item2.Add(new ValidationData
                        {
                            ErrorMessage = string.Format(Resources.VABValidationKey, Resources.VABValidationResult, string.Join(System.Environment.NewLine, results.Select(r => string.Format(Resources.VABValidationResultEntry, r.Key, r.Message)))),
                            EntityId = item.Id,
                            EntityTypeName = item.GetType().FullName
                        });
                    }
                    return local;
                },
                local =>
                {
                    foreach (TPoco item in local.Item1)
                    {
                        validItems.Add(item);
                    }
                    foreach (ValidationData error in local.Item2)
                    {
                        errors.Add(error);
                    }
                });
        }
    }
}
