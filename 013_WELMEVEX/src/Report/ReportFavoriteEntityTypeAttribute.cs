using System;

namespace WELMEVEX.Report
{
	/// <summary>
	/// Names, at assembly level, a report setup context type whose setups can be kept as favorites.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ReportFavoriteEntityTypeAttribute : Attribute
	{
		public ReportFavoriteEntityTypeAttribute(Type entityType)
		{
			EntityType = entityType;
		}

		public Type EntityType { get; private set; }
	}
}
