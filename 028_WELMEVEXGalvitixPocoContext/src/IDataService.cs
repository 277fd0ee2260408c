/*
 * Declares a WCF service contract with one operation taking and returning nothing.
 */
using System.ServiceModel;

namespace WELMEVEX.Galvitix.PocoContext
{
    [ServiceContract]
    public interface IDataService
    {
        [OperationContract]
        void empty();
    }
}
