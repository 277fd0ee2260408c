/*
 * Maps named columns of an imported row onto a Contact by registering one setter per column name
 * with the base mapper. Most setters copy the cell value, one sets IsActive, and the Language
 * setter turns a language code into a culture name.
 */
namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
    public class ContactColumnMapper : ColumnMapperBase<WELMEVEX.Galvitix.PocoContext.Contact>
    {
        #region Constructor

        public ContactColumnMapper()
        {
            RegisterColumnMapping("Name", (record, dataRow, dataValue) => record.Name = dataValue);
            RegisterColumnMapping("FirstNameCareOf", (record, dataRow, dataValue) => record.FirstNameCareOf = dataValue);
            RegisterColumnMapping("WebSite", (record, dataRow, dataValue) => record.WebSite = dataValue);

            // Imported contacts are always set as active
            RegisterColumnMapping("Name",(record, dataRow, dataValue) => record.IsActive = true);
            RegisterColumnMapping("Language", SetCultureName);
        }

        #endregion

        private string GetCultureName(DataRow dataRow)
        {
            string cultureName = "FR-CA";

            // When HasValue reports no Language value, the FR-CA default is kept. A filled cell is
            // upper-cased before matching, so "en" becomes "EN" and yields "EN-CA", while any
            // other code such as "DE" throws DataImporterConvertException.
            if (dataRow["Language"].HasValue())
            {
                switch (dataRow["Language"].ToUpper())
                {
                    case "FR":
                        cultureName = "FR-CA";
                        break;
                    case "EN":
                        cultureName = "EN-CA";
                        break;
                    default:
                        throw new DataImporterConvertException();
                }
            }

            return cultureName;
        }

        private void SetCultureName(WELMEVEX.Galvitix.PocoContext.Contact record, DataRow dataRow, string dataValue)
        {
            // The culture is read from the row's Language cell itself; the dataValue argument is
            // not used.
            var cultureValue = GetCultureName(dataRow);
            record.LanguageId = cultureValue;
        }
    }
}
