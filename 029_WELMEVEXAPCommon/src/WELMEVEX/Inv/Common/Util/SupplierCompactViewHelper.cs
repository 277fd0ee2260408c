/*
 * Builds the default set of fields for a supplier's compact view, each made by
 * CompactViewHelper.CreateNewField from a short code, a property path, a label from Resources, a
 * control name, a sample text and a value type. Contact fields point at paths under Model.Contact
 * and at controls under contactControl. Other fields point at supplier data under Model or at
 * properties outside Model. The only value computed before the list is the email display text used
 * by the publication-type field.
 */
using WELMEVEX.AP.Common.Properties;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.CRM.Common.Util;
using WELMEVEX.Core.Poco;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Util
{
    /// <summary>
    /// Static and stateless: every call of its one method builds a new list, so callers may change
    /// the returned fields without affecting later calls.
    /// </summary>
    public static class SupplierCompactViewHelper
    {
        /// <summary>
        /// Returns 25 fields in a fixed order. Most are TypeString. FMC and FTA are TypeDecimal,
        /// FDO is TypeDate, and FETT and FBO are TypeBool. FPR, FT, FPV and FCP pass one extra
        /// string. FPAY and FBO pass an empty seventh argument and then "IsMultiPayable" or
        /// "IsInventoryActive" as an eighth.
        /// </summary>
        public static List<DynamicCompactViewField> GetSupplierCompactViewDefaultFields()
        {
            // Read once per call through SysEnumBase.Display for the "010_EMAIL" value of
            // APPaymentPublishType. It becomes the sample text of the FPU field, so that field
            // shows the enum's display text instead of a fixed pattern like the other fields.
            var email = SysEnumBase<APPaymentPublishType>.Display("010_EMAIL");
            // Sample texts are patterns such as "999 999-9999" for phone and "X9X 9X9" for postal
            // code. Both boolean fields use the localized Resources.A0309C026_lblNo instead.
            // Labels and that text come from Resources each time the method runs.
            return new List<DynamicCompactViewField>
            {
                CompactViewHelper.CreateNewField("FN", "Model.Contact.Name", Resources.A0066C002_LblName,
                    "contactControl.contactName", "XXXXXXXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FPR", "Model.Contact.FirstNameCareOf", Resources.A0066C003_lblFirstNameContact,
                    "contactControl.txtFirstNameCareOf", "XXXXXXXXXX", CompactViewHelper.TypeString, "FirstNameCareOfType"),
                CompactViewHelper.CreateNewField("FT", "Model.Contact.DefaultPhone.Number", Resources.A0062C004_colPhone,
                    "contactControl.grdPhones", "999 999-9999", CompactViewHelper.TypeString, "PhoneDescription"),
                CompactViewHelper.CreateNewField("FA", "Model.Contact.DefaultAddress.StreetAddress", Resources.A0066C007_LblAddress,
                    "contactControl.txtAddress", "XXXXXXXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FV", "Model.Contact.DefaultAddress.City", Resources.A0066C008_LblCity,
                    "contactControl.txtCity", "XXXXXXXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FP", "Model.Contact.DefaultAddress.Country.Name.Value", Resources.A0066C009_LblCountry,
                    "contactControl.CountryItems", "XXXXXXXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FPV", "Model.Contact.DefaultAddress.Region.Name.Value", Resources.A0066C011_LblProvince,
                    "contactControl.RegionItems", "XXXXXXXXXX", CompactViewHelper.TypeString, "RegionType"),
                CompactViewHelper.CreateNewField("FCP", "Model.Contact.DefaultAddress.FormattedZipCode", Resources.A0066C010_LblPostalCode,
                    "contactControl.txtPostalCode", "X9X 9X9", CompactViewHelper.TypeString, "ZipType"),
                CompactViewHelper.CreateNewField("FE", "Model.Contact.DefaultEmail.Address", Resources.A0301C010_ColEmail,
                    "contactControl.grdEmails", "XXXXX@XXXXX.XX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FPAY", "PayableDescription", Resources.A0027C004_APAccountingSetupNumber, "Payables",
                    "XXXXXXXXXX", CompactViewHelper.TypeString, "",
                    "IsMultiPayable"),
                CompactViewHelper.CreateNewField("FCA", "Model.Account.Description.Value", Resources.A0027C006_AccountNumber,
                    "PurchaseAccountSelector", "9999999", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FMDP", "Model.APPaymentTerm.Description.Value", Resources.A0027C009_PaymentTermNumber,
                    "PaymentTermSelector", "XXXXXXXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FPA", "Model.PaidToSupplier.Contact.Name", Resources.A0027C011_SupplierNumber, "PaidToSelector",
                    "XXXXXXXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FCN", "Model.CustomerNumber", Resources.A0027C013_CustomerNumber, "txtCustomerNumber",
                    "XXXXXXXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FMP", "PaymentMode.NameValue", Resources.A0027C008_PaymentMode, "cboPaymentMode", "XXXXXXXXXX",
                    CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FPU", "PublishType.DisplayValue", Resources.A0027C044_lblPublicationType, "cboPublishType", email,
                    CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FMC", "FormatedCreditMargin", Resources.A0027C016_CreditMargin, "txtCreditMargin", "99999.99",
                    CompactViewHelper.TypeDecimal),
                CompactViewHelper.CreateNewField("FTA", "FormatedTotalPurchaseAmount", Resources.A0027C017_PurchasesTotal, "txtPurchaseAmount",
                    "99999.99", CompactViewHelper.TypeDecimal),
                CompactViewHelper.CreateNewField("FDA", "Model.LastPurchaseDate", Resources.A0027C018_LastPurchaseDate, "txtLastPurchaseDate",
                    "9999-99-99", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FDO", "Model.OpeningDate", Resources.A0027C014_OpeningDate, "dpOpeningDate", "9999-99-99",
                    CompactViewHelper.TypeDate),
                CompactViewHelper.CreateNewField("FGT", "Model.TaxGroup.Description.Value", Resources.A0027C019_TaxGroupNumber, "slrTaxGroupNumber",
                    "XXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FET", "Model.TaxException.Description.Value", Resources.A0027C021_TaxExceptionNumber, "slrTaxExceptionNumber",
                    "XXXXX", CompactViewHelper.TypeString),
                CompactViewHelper.CreateNewField("FETT", "Model.DiscountOnTaxAndShipping", Resources.A0027C015_DiscountOnTaxAndShipping, "chkDiscount",
                    Resources.A0309C026_lblNo, CompactViewHelper.TypeBool),
                CompactViewHelper.CreateNewField("FBO", "Model.IsBO", Resources.A0027C047_BoAllowed, "chkIsBO",
                    Resources.A0309C026_lblNo, CompactViewHelper.TypeBool, "", "IsInventoryActive"),
                CompactViewHelper.CreateNewField("FSW", "Model.Contact.WebSite", Resources.A0302C105_WebSite,
                    "contactControl.txtWebSite", "XXX.XXXXX.XX", CompactViewHelper.TypeString)
            };
        }
    }
}
