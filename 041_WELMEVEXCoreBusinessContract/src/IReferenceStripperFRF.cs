using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// This interface is a bridge between services and BusinessObject component.
    /// Its purpose is to strip references directly contained into any Poco defined in a 'xxx.Data.Poco' namespace.
    /// </summary>
    public interface IReferenceStripperFRF
    {
        /// <summary>
        /// Store the references to a Poco.
        /// </summary>
        /// <param name="itemToStrip">Poco which represents the conduit of the deletion</param>
        /// <param name="create">True if the strip is made for creation</param>
        void Strip(IPoco itemToStrip, bool create);
    }
}
