/*
 * Describes one serializable IGRF report line: a section title and order, an account with its
 * number, sort key and optional identifier, an IGRF number with its sort key and description, two
 * balances and a flag for the visible total line. IsAmort is computed from the IGRF number on each
 * read.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "IGRFReportLine")]
	public class IGRFReportLine
	{
		[DataMember]
		public string SectionTitle { get; set; }
		[DataMember]
		public int SectionOrder { get; set; }
		[DataMember]
		public string AccountNumber { get; set; }
		[DataMember]
		public string AccountNumberSortValue { get; set; }
		[DataMember]
		public string AccountDescription { get; set; }
		/// <summary>
		/// Nullable, so a line can exist without a linked account.
		/// </summary>
		[DataMember]
		public Guid? AccountId { get; set; }
		[DataMember]
		public int IGRFNumber { get; set; }
		[DataMember]
		public string IGRFNumberSortValue { get; set; }
		[DataMember]
		public string IGRFDescription { get; set; }
		[DataMember]
		public decimal Balance { get; set; }
		[DataMember]
		public decimal OriginalBalance { get; set; }
		[DataMember]
		public bool IsTotalLineVisible { get; set; }

		/// <summary>
		/// Not marked DataMember, so it is not serialized and is recomputed from IGRFNumber on
		/// every read.
		/// </summary>
		public bool IsAmort
		{
			get
			{
				// Only the numbers listed below give true: IGRFNumber 1621 returns true, while
				// 1622 matches no case.
				switch (IGRFNumber)
				{
					case 1602:
					case 1621:
					case 1623:
					case 1625:
					case 1627:
					case 1629:
					case 1631:
					case 1633:
					case 1681:
					case 1683:
					case 1741:
					case 1743:
					case 1745:
					case 1747:
					case 1749:
					case 1751:
					case 1753:
					case 1755:
					case 1757:
					case 1759:
					case 1761:
					case 1763:
					case 1765:
					case 1767:
					case 1769:
					case 1771:
					case 1773:
					case 1775:
					case 1777:
					case 1779:
					case 1781:
					case 1784:
					case 1786:
					case 1788:
					case 1901:
					case 1903:
					case 1905:
					case 1907:
					case 1909:
					case 1911:
					case 1913:
					case 1915:
					case 1917:
					case 1919:
					case 1922:
					case 2011:
					case 2013:
					case 2015:
					case 2017:
					case 2019:
					case 2021:
					case 2023:
					case 2025:
					case 2027:
					case 2071:
					case 2073:
					case 2075:
					case 2077:
						return true;
				}

				// Reached for any IGRF number not listed above, including zero.
				return false;
			}
		}
	}
}
