// The name helper that TaxGroup reads its change-notice and original-value names through:
// LiftOver<TaxGroup>.P(c => c.Id) gives "Id".
namespace WELMEVEX.Core.Common.Utils
{
    internal static class LiftOver<T>
    {
        internal static string P<TResult>(System.Linq.Expressions.Expression<System.Func<T, TResult>> property)
        {
            return property.GetMemberName();
        }
    }
}
