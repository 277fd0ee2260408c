/*
 * Keeps three lookups keyed by POCO type: a data reader type, an update order of related types,
 * and functions that derive related items. GetDataReader creates a reader from the first, the two
 * getters read the others, and Dispose empties all three.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
	{
		private readonly Dictionary<Type, Type> _dataReaders;

		private readonly Dictionary<Type, IEnumerable<Type>> _updateOrder;

		private readonly Dictionary<Type, IEnumerable<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>>> _idMappings;

		public IBAFDataReader GetDataReader(Type pocoType)
		{
			// Each call creates a new reader; an unmapped type throws KeyNotFoundException.
			return Activator.CreateInstance(_dataReaders[pocoType]) as IBAFDataReader;
		}

		public IEnumerable<Type> GetUpdateOrderFor<TPoco>()
		{
			return _updateOrder[typeof(TPoco)];
		}

		public IEnumerable<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>> GetEnumerables<TPoco>(
			IEnumerable<TPoco> items) where TPoco : IPoco
		{
			IEnumerable<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>> enumerables = null;
			_idMappings.TryGetValue(typeof(TPoco), out enumerables);
			// Copies any mapped entries and appends an identity entry for TPoco itself, so the
			// result always ends with that entry, even for an unmapped type.
			return new List<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>>(
					enumerables ?? Enumerable.Empty<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>>())
					{ Tuple.Create<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>(typeof(TPoco), cx => cx) };
		}

		public void Dispose()
		{
			_dataReaders.Clear();
			_updateOrder.Clear();
			_idMappings.Clear();
		}
	}
}
