using System;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX.Core.Poco;
using Unity;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Security rule - passes when entry is found.
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public class PassIfFoundRule<TPoco> : BusinessRuleBase<TPoco> where TPoco : class, IPoco
    {
        private readonly Func<TPoco, Expression<Func<TPoco, bool>>> _condition;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="container">InternalAppContainer used for registration.</param>
        /// <param name="condition">Condition to test in values to be validated..</param>
        /// <param name="errorMsg">Message to use when a error validation</param>
        public PassIfFoundRule(IUnityContainer container, Func<TPoco, Expression<Func<TPoco, bool>>> condition, String errorMsg)
            : base(container, errorMsg)
        {
            _condition = condition;
        }

        /// <summary>
        /// The condition is built from the validated item, so the query can compare stored rows
        /// against its values.
        /// </summary>
        public override bool Validate(TPoco modifiedData)
        {
            // A null condition is reported only when Validate runs, not at construction.
            if (_condition == null)
            {
                throw new ArgumentException("Rows condition cannot be null.");
            }

            var query = new QueryParameters<TPoco>();
            query.AddWhere(_condition(modifiedData));

            // Reads through the cache, so a row added after the cache was filled may not be seen.
            var queryResult = CRUDHelper<TPoco>.ReadInCache(Container, query);

            // Fails when nothing matches; any match at all, even several, passes.
            if (queryResult.Count() == 0)
            {
                return false;
            }
            return true;
        }
    }
}
