/*
 * Holds the fixed set of column names a contact import expects and exposes them through
 * IImporterColumns, so an importer can check an incoming table's headers against them. The
 * constructor fills Columns in a set order, from Name through Language.
 */
using System.Collections.Generic;

namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
    public class ContactImporterColumn: IImporterColumns
    {
        /// <summary>
        /// Each constant's value is the same text as its identifier, so the entries in Columns are
        /// also the exact header names the incoming data table must carry.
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
        public const string PhoneType = "PhoneType";
        public const string EmailAddress = "EmailAddress";
        public const string WebSite = "WebSite";
        public const string Language = "Language";

        public ContactImporterColumn()
        {
            // Each instance builds its own list. The setter is private, so Columns is assigned
            // only here, and the 13 entries added below are the whole expected header set.
            this.Columns = new List<string>();
            this.Columns.Add(ContactImporterColumn.Name);
            this.Columns.Add(ContactImporterColumn.FirstNameCareOf);
            this.Columns.Add(ContactImporterColumn.Address);
            this.Columns.Add(ContactImporterColumn.City);
            this.Columns.Add(ContactImporterColumn.PostalCode);
            this.Columns.Add(ContactImporterColumn.CountryISOCode);
            this.Columns.Add(ContactImporterColumn.RegionCode);
            this.Columns.Add(ContactImporterColumn.PhoneNumber);
            this.Columns.Add(ContactImporterColumn.PhoneExtension);
            this.Columns.Add(ContactImporterColumn.PhoneType);
            this.Columns.Add(ContactImporterColumn.EmailAddress);
            this.Columns.Add(ContactImporterColumn.WebSite);
            this.Columns.Add(ContactImporterColumn.Language);
        }

        public List<string> Columns { get; private set; }
    }
}
