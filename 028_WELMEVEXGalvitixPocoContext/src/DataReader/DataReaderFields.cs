/*
 * Private column-name constants for six readers. Each constant's value is exactly the text that
 * follows "Fld" in its name, so renaming a column means changing that value and keeping it matched
 * to the name. These constants only hold names; they do not hold the order of the columns.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    // The column names these partial readers return from GetName: <Type>Fld<Property> names the
    // column of that property (the shared TAB names are on BaseDataReader).

    public partial class RatioRangeDataReader
    {
        /// <summary>
        /// RatioId is the column that ties a range to its owning ratio; the factory registers
        /// RatioRange as related to Ratio.
        /// </summary>
        private const string RatioRangeFldRatioId = "RatioId";
        /// <summary>
        /// Five numbered columns from 0 to 4, one per suffix. This is the same pattern Fee uses for
        /// Description_0 to Description_4, which it reads as one translatable value.
        /// </summary>
        private const string RatioRangeFldComment_0 = "Comment_0";
        private const string RatioRangeFldComment_1 = "Comment_1";
        private const string RatioRangeFldComment_2 = "Comment_2";
        private const string RatioRangeFldComment_3 = "Comment_3";
        private const string RatioRangeFldComment_4 = "Comment_4";
        private const string RatioRangeFldRatioLow = "RatioLow";
        private const string RatioRangeFldRatioHigh = "RatioHigh";
        private const string RatioRangeFldImage = "Image";
    }

    public partial class ReconciliationSessionDataReader
    {
        /// <summary>
        /// Four columns only; this reader has none of the numbered text columns the other readers
        /// use.
        /// </summary>
        private const string ReconciliationSessionFldAccountId = "AccountId";
        private const string ReconciliationSessionFldDate = "Date";
        private const string ReconciliationSessionFldBalance = "Balance";
        private const string ReconciliationSessionFldIsDateActive = "IsDateActive";
    }

    public partial class RegionDataReader
    {
        /// <summary>
        /// CountryId links a region to its country; the factory registers Region under Country.
        /// </summary>
        private const string RegionFldCountryId = "CountryId";
        private const string RegionFldCode = "Code";
        private const string RegionFldName_0 = "Name_0";
        private const string RegionFldName_1 = "Name_1";
        private const string RegionFldName_2 = "Name_2";
        private const string RegionFldName_3 = "Name_3";
        private const string RegionFldName_4 = "Name_4";
        private const string RegionFldSequence = "Sequence";
        private const string RegionFldIsActive = "IsActive";
        private const string RegionFldNumberId = "NumberId";
    }

    public partial class RelationTypeDataReader
    {
        private const string RelationTypeFldIsActive = "IsActive";
        private const string RelationTypeFldIsAvailableInCardex = "IsAvailableInCardex";
        private const string RelationTypeFldIsSystem = "IsSystem";
        private const string RelationTypeFldNumber = "Number";
        private const string RelationTypeFldDescription_0 = "Description_0";
        private const string RelationTypeFldDescription_1 = "Description_1";
        private const string RelationTypeFldDescription_2 = "Description_2";
        private const string RelationTypeFldDescription_3 = "Description_3";
        private const string RelationTypeFldDescription_4 = "Description_4";
    }

    public partial class RelationshipDataReader
    {
        /// <summary>
        /// Two separate contact columns, one for each end of the relationship, both holding contact
        /// ids.
        /// </summary>
        private const string RelationshipFldSourceContactId = "SourceContactId";
        private const string RelationshipFldTargetContactId = "TargetContactId";
        /// <summary>
        /// TypeId and RelationTypeId are two distinct columns, and each keeps its own constant.
        /// </summary>
        private const string RelationshipFldTypeId = "TypeId";
        private const string RelationshipFldSequence = "Sequence";
        private const string RelationshipFldRelationTypeId = "RelationTypeId";
        private const string RelationshipFldPhoneId = "PhoneId";
        private const string RelationshipFldEmailId = "EmailId";
        private const string RelationshipFldIsInCardex = "IsInCardex";
        private const string RelationshipFldIsSystem = "IsSystem";
    }

    public partial class ReportTemplateDataReader
    {
        private const string ReportTemplateFldDateCreated = "DateCreated";
        private const string ReportTemplateFldDateUpdated = "DateUpdated";
        private const string ReportTemplateFldName = "Name";
        private const string ReportTemplateFldModuleName = "ModuleName";
        private const string ReportTemplateFldReportKey = "ReportKey";
        private const string ReportTemplateFldDescription = "Description";
        private const string ReportTemplateFldParentId = "ParentId";
        private const string ReportTemplateFldIsEditable = "IsEditable";
        /// <summary>
        /// FileArchiveId names the file archive column; the factory registers FileArchive as
        /// related to ReportTemplate.
        /// </summary>
        private const string ReportTemplateFldFileArchiveId = "FileArchiveId";
        private const string ReportTemplateFldOriginalId = "OriginalId";
    }
}
