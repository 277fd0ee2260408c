/*
 * File reader that adds a settable delimiter for separated text.
 */
namespace WELMEVEX.CompanyInfo.Common.Shared
{
	public interface ICsvReader : IFileReader
	{
		string Delimiter { get; set; }
	}
}
