/*
 * Declares the column keys a contact import recognizes, and the constructor builds the list of
 * column definitions exposed through IImporterColumns. Each definition pairs a key constant with a
 * text from the project's resources and an empty third argument. The keys are the same strings
 * ContactColumnMapper registers setters under, such as Name, WebSite and Language, so a key
 * renamed here must be renamed there too.
 */
using System.Collections.Generic;

namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
    public class ContactImporterColumns : IImporterColumns
    {
        /// <summary>
        /// Each constant's value equals its field name, so rows and mappers can address columns by
        /// these literals.
        /// </summary>
        public const string Name = "Name";

        public const string FirstNameCareOf = "FirstNameCareOf";

        public const string Address = "Address";
        public const string City = "City";
        public const string PostalCode = "PostalCode";
        public const string CountryISOCode = "CountryISOCode";
        public const string RegionCode = "RegionCode";

        public const string PhoneNumber = "PhoneNumber";
        public const string PhoneExtension = "PhoneExtension";
        public const string CellPhoneNumber = "CellPhoneNumber";
        public const string CellPhoneExtension = "CellPhoneExtension";
        public const string FaxNumber = "FaxNumber";
        public const string FaxExtension = "FaxExtension";

        public const string PagerNumber = "PagerNumber";
        public const string PagerExtension = "PagerExtension";

        public const string EmailAddress = "EmailAddress";
        public const string WebSite = "WebSite";

        public const string Language = "Language";
            
        public ContactImporterColumns()
        {
            // Columns is built anew for each instance, with entries added in a fixed order: name,
            // the address block, the phone, cell, fax and pager number-and-extension pairs, email,
            // web site, then language. Any consumer that depends on position sees that order.
            Columns = new List<DataColumnDefinition>();
            Columns.Add(new DataColumnDefinition(Name, Properties.Resources.A0432C163_CusName, ""));
            Columns.Add(new DataColumnDefinition(FirstNameCareOf, Properties.Resources.A0432C164_CusFirstName, ""));
            Columns.Add(new DataColumnDefinition(Address, Properties.Resources.A0432C165_CusAddress, ""));
            Columns.Add(new DataColumnDefinition(City, Properties.Resources.A0432C166_CusCity, ""));
            Columns.Add(new DataColumnDefinition(PostalCode, Properties.Resources.A0432C167_CusPostalCode, ""));
            Columns.Add(new DataColumnDefinition(CountryISOCode, Properties.Resources.A0432C168_CusCountry, ""));
            Columns.Add(new DataColumnDefinition(RegionCode, Properties.Resources.A0432C169_CusRegion, ""));
            Columns.Add(new DataColumnDefinition(PhoneNumber, Properties.Resources.A0432C170_CusPhoneNum, ""));
            Columns.Add(new DataColumnDefinition(PhoneExtension, Properties.Resources.A0432C171_CusPhoneExt, ""));
            Columns.Add(new DataColumnDefinition(CellPhoneNumber, Properties.Resources.A0432C196_CellNumber, ""));
            Columns.Add(new DataColumnDefinition(CellPhoneExtension, Properties.Resources.A0432C197_CellExt, ""));
            Columns.Add(new DataColumnDefinition(FaxNumber, Properties.Resources.A0432C192_FaxNumber, ""));
            Columns.Add(new DataColumnDefinition(FaxExtension, Properties.Resources.A0432C193_FaxExt, ""));
            Columns.Add(new DataColumnDefinition(PagerNumber, Properties.Resources.A0432C194_PagerNumber, ""));
            Columns.Add(new DataColumnDefinition(PagerExtension, Properties.Resources.A0432C195_PagerExt, ""));
            Columns.Add(new DataColumnDefinition(EmailAddress, Properties.Resources.A0432C173_CusEmail, ""));
            Columns.Add(new DataColumnDefinition(WebSite, Properties.Resources.A0432C174_CusWebSite, ""));
            // This is the column that GetCultureName in ContactColumnMapper reads, and it accepts
            // only FR or EN in any letter case.
            Columns.Add(new DataColumnDefinition(Language, Properties.Resources.A0432C181_CusLanguage, ""));            
        }

        /// <summary>
        /// The setter is private, so callers cannot replace the list, though they can still add to
        /// it.
        /// </summary>
        public List<DataColumnDefinition> Columns { get; private set; }
    }
}
