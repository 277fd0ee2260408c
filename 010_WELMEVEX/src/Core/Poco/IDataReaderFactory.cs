/*
 * Supplies a reader for each POCO type and an update order of types. It also pairs types with
 * functions that map IPoco sequences.
 */
#region Usings

using System;
using System.Collections.Generic;

#endregion

namespace WELMEVEX.Core.Poco
{
    public interface IDataReaderFactory
    {
        IBAFDataReader GetDataReader(Type pocoType);

        IEnumerable<Type> GetUpdateOrderFor<TPoco>()

            ;

        IEnumerable<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>> GetEnumerables<TPoco>(IEnumerable<TPoco> items)

            where TPoco : IPoco;
    }
}
