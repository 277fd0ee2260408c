/*
 * Regular-expression patterns used to validate URLs and email addresses.
 */
namespace WELMEVEX
{
	public static class CoreConst
	{
		/// <summary>
		/// The letter classes list only lowercase Latin and Cyrillic letters, and the pattern is
		/// not anchored, so it can match a URL inside longer text.
		/// </summary>
		public static readonly string ValidationRegexUrl =
			@"(^(https?|http?|ftp):\/\/)?((([a-zа-я0-9]\w{1,20}(\-[a-zа-я0-9]{1,20}){0,2}\.)+(([a-zа-я0-9-]{1,20}\.)*[a-zа-я0-9\-]{1,20}\.)?[a-zа-я]{2,11}(:[0-9]{1,5})?(\/([a-zа-я0-9-_]{1,})[a-zа-я0-9-._~:/=?%&@!$'()*+,;]{0,})*)";
		public static readonly string ValidationRegexEmail =
			@"^((([!#$%&'*+\-/=?^_`{|}~\w])|([!#$%&'*+\-/=?^_`{|}~\w][!#$%&'*+\-/=?^_`{|}~\.\w]{0,}[!#$%&'*+\-/=?^_`{|}~\w]))[@]\w+([-.]\w+)*\.\w+([-.]\w+)*)$";
	}
}
