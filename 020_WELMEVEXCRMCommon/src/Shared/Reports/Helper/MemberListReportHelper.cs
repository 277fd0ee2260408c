/*
 * Defines the column sets for member list reports: a fixed group of contact columns that is always
 * shown, and a group of address-related columns that can be added. Each column is a ReportField
 * with a short code, a resource label, the row member it reads, a width and the security right
 * XRM_Membership. GetFixedDataFields picks the columns by member type. For every type except
 * contacts it puts a number column first, and that column's label depends on the type.
 * GetOptionalDataFields returns the address-related columns in display order.
 */
using System.Collections.Generic;
using WELMEVEX.CRM.Common.Shared.Properties;
using WELMEVEX.CRM.Common.Shared.Reports.Util;

namespace WELMEVEX.CRM.Common.Shared.Reports.Helper
{
	public class MemberListReportHelper
	{
		/// <summary>
		/// Static column definitions reused by both lists. PocoMember names the row property each
		/// column reads, and it sometimes differs from the field name: Address reads StreetAddress,
		/// Town reads City and Province reads Region.
		/// </summary>
		public static class Fields
		{
			/// <summary>
			/// Starts with an empty label; GetFixedDataFields assigns one according to the member
			/// type.
			/// </summary>
			public static ReportField Number = new ReportField
			{
				Code = "NO",
				Label = "",
				PocoMember = "Number",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 235,
			};

			public static ReportField Name = new ReportField
			{
				Code = "NA",
				Label = Resources.A0312C104_Name,
				PocoMember = "Name",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 350,
			};

			public static ReportField Contact = new ReportField
			{
				Code = "CT",
				Label = Resources.A0312C105_FirstName,
				PocoMember = "Contact",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 350,
			};

			public static ReportField Email = new ReportField
			{
				Code = "EM",
				Label = Resources.A0312C106_Email,
				PocoMember = "Email",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 400,
			};

			public static ReportField Phone = new ReportField
			{
				Code = "PH",
				Label = Resources.A0312C107_Phone,
				PocoMember = "Phone",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 240,
			};

			public static ReportField Extension = new ReportField
			{
				Code = "EX",
				Label = Resources.A0312C108_Extension,
				PocoMember = "Extension",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 100,
			};

			public static ReportField Address = new ReportField
			{
				Code = "AD",
				Label = Resources.A0312C109_Adress,
				PocoMember = "StreetAddress",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 350,
			};

			public static ReportField Town = new ReportField
			{
				Code = "TO",
				Label = Resources.A0312C110_Town,
				PocoMember = "City",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 225,
			};

			public static ReportField Province = new ReportField
			{
				Code = "PR",
				Label = Resources.A0312C111_Province,
				PocoMember = "Region",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 200,
			};

			public static ReportField PostalCode = new ReportField
			{
				Code = "PC",
				Label = Resources.A0312C112_PostalCode,
				PocoMember = "ZipCode",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 150,
			};

			public static ReportField Country = new ReportField
			{
				Code = "CO",
				Label = Resources.A0312C113_Country,
				PocoMember = "Country",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 200,
			};

			public static ReportField Language = new ReportField
			{
				Code = "LA",
				Label = Resources.A0312C114_Lang,
				PocoMember = "Language",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 175,
			};

			public static ReportField Check = new ReportField
			{
				Code = "CH",
				Label = Resources.A0312C115_Check,
				PocoMember = "Check",
				DataType = ReportFieldDataTypes.String,
				SecurityRight = "XRM_Membership",
				Width = 300,
			};
		}

		public static IEnumerable<ReportField> GetFixedDataFields(string type)
		{
			List<ReportField> list;

			// Contacts have no number column, so their list begins with Name.
			if (type == "010_CONTACT")
			{
				list = new List<ReportField> { Fields.Name, Fields.Contact, Fields.Email, Fields.Phone, Fields.Extension };
			}
			else
			{
				// Every other type gets the number column first. For example, "040_SUPPLIER" gets
				// the supplier number label. A type matching none of the three branches still gets
				// the number column.
				ReportField number = Fields.Number;

				if (type == "020_CUSTOMER")
				{
					number.Label = Resources.A0312C103_CliNumber;
				}
				else if (type == "030_SALES_REP")
				{
					number.Label = Resources.A0312C103_CliSalesRep;
				}
				else if (type == "040_SUPPLIER")
				{
					number.Label = Resources.A0312C103_SupNumber;
				}

				list = new List<ReportField> { number, Fields.Name, Fields.Contact, Fields.Email, Fields.Phone, Fields.Extension };
			}

			return list;
		}

		public static IEnumerable<ReportField> GetOptionalDataFields()
		{
			// A new list is built on each call, so callers may add to it or reorder it without
			// affecting later calls. The field objects inside it are the shared static ones.
			return new List<ReportField>
			{
				Fields.Address,
				Fields.Town,
				Fields.Province,
				Fields.PostalCode,
				Fields.Country,
				Fields.Language,
				Fields.Check
			};
		}
	}
}
