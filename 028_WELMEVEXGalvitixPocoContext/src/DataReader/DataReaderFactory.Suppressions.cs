using System;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	public partial class DataReaderFactory : IDataReaderFactory, IDisposable
	{
	}
}
