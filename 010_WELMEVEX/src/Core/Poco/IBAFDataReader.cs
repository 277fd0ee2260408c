/*
 * Extends IDataReader so that IPoco entities can be added for reading.
 */
using System.Data;

namespace WELMEVEX.Core.Poco
{
    public interface IBAFDataReader : IDataReader
    {
        void AddPoco(IPoco entity);
    }
}
