/*
 * Contract for objects that expose an ObjectChangeTracker alongside a settable long TimeStamp.
 */
namespace WELMEVEX.Core.Poco
{
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
        long TimeStamp { get; set; }
    }
}
