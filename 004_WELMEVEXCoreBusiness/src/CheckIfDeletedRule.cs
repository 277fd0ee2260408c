using WELMEVEX.Core.Poco;
using Unity;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Fails with the concurrency-delete fault when the stored row of an item that is not new has
    /// been deleted meanwhile.
    /// </summary>
    public class CheckIfDeletedRule<TPoco> : BusinessRuleBase<TPoco> where TPoco : class, IPoco
    {
        public CheckIfDeletedRule(IUnityContainer container)
            : base(container)
        {
        }

        public override bool Validate(TPoco modifiedData)
        {
            // GetOriginalPoco throws when the stored row is missing and the item is not Added.
            GetOriginalPoco(modifiedData);
            return true;
        }
    }
}
