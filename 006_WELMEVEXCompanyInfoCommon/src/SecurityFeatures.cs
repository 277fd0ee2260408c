/*
 * String keys for security features; most equal their own member name, while three carry a "CO_"
 * or "IMP_" prefix before it.
 */
namespace WELMEVEX.CompanyInfo.Common
{
	public static class SecurityFeatures
	{
		public const string GodMode = nameof(GodMode);
		public const string Tax = nameof(Tax);
		public const string Company = nameof(Company);
		public const string PaymentMode = nameof(PaymentMode);
		public const string DataFileImport = "CO_" + nameof(DataFileImport);
		public const string ImportFormat = "IMP_" + nameof(ImportFormat);
		public const string Importation = "IMP_" + nameof(Importation);
	}
}
