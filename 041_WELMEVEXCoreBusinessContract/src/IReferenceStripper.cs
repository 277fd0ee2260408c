using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// This interface exposes functionalities related to reference stripping functions.
    /// </summary>
    public interface IReferenceStripper
    {
        /// <summary>
        /// Store the references to a Poco.
        /// </summary>
        /// <param name="itemToStrip">Poco which represents the conduit of the deletion</param>
        /// <param name="create">True if the strip is made for creation</param>
        void Strip(IPoco itemToStrip, bool create);

        /// <summary>
        /// Un-Store the references to a Poco.
        /// </summary>
        /// <param name="strippedItem"></param>
        void UnStrip(IPoco strippedItem);

        /// <summary>
        /// Clear the context and stripped data.
        /// </summary>
        void Clear();
    }
}
