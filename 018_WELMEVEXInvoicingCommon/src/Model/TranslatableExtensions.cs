/*
 * Reads and blanks the strings held in the entries of an ITranslatable's Values, and picks a
 * fallback string when the main Value is empty.
 */
namespace WELMEVEX.Invoicing.Common.Model {
	using System.Linq;
	
	
	public static class TranslatableExtensions {
		
		public static bool HasValue(this ITranslatable translatable) {
			return translatable != null
						&& translatable.Values
							.Any(value => !string.IsNullOrEmpty(value.Value));
		}
		
		/// <summary>
		/// Blanks each entry's string but keeps the entries themselves. A null translatable throws
		/// when Values is accessed.
		/// </summary>
		public static void Clear(this ITranslatable translatable) {
			for (int i=0; i<translatable.Values.Count; i++) {
				translatable.Values[i].Value = string.Empty;
			}
		}
		
		/// <summary>
		/// Returns Value if it is non-empty, otherwise the first non-empty entry in Values,
		/// otherwise an empty string. For example, Value "" with entries ["", "B"] gives "B".
		/// </summary>
		public static string FindValue(this ITranslatable translatable) {
			return string.IsNullOrEmpty(translatable.Value)
						? ((from v in translatable.Values
							where !string.IsNullOrEmpty(v.Value)
							select v).FirstOrDefault() == null ? string.Empty : (from v in translatable.Values
							where !string.IsNullOrEmpty(v.Value)
							select v).FirstOrDefault().Value)
						: translatable.Value;
		}
	}
}
