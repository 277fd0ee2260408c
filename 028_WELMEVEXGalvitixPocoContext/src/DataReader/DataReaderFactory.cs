using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    ///     Reads Poco from DataReader
    /// </summary>
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        #region Fields

        /// <summary>
        ///     Dictionary contained POCO type and related type
        /// </summary>
        private readonly Dictionary<Type, Type> _pocoTypeToConstructor;

        /// <summary>
        ///     Dictionary contained POCO type and related POF type list
        /// </summary>
        private readonly Dictionary<Type, IEnumerable<Type>> _pocoTypeToPOFChildList;

        /// <summary>
        ///     Dictionary contained POCO type and related movePOCOsAction
        /// </summary>
        private readonly Dictionary<Type,
            IEnumerable<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>>> _pocoTypeToOnSuccessAction;

        #endregion
    }
}
