/*
 * Declares an exception type that passes its message straight to the base Exception constructor.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Business
{
	public class BalanceGreatherThanZeroException : Exception
	{
		public BalanceGreatherThanZeroException(string message) : base(message)
		{
		}
	}
}
