/*
 * Builds the default field list for the customer compact view as one hard-coded list of 32
 * entries, each made by CompactViewHelper.CreateNewField. Each entry pairs a short code with a
 * binding path, a localized label from Resources and the name of a control. Each entry also
 * carries a sample text and one of the CompactViewHelper type constants. The only value computed
 * at run time is the account statement sample text, which is read before the list is built. Each
 * call returns a new List, so a caller can reorder or trim its copy without touching the list
 * another call returns.
 */
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.AR.Common.Shared.Properties;
using WELMEVEX.CRM.Common.Util;
using WELMEVEX.Core.Poco;
using System.Collections.Generic;

namespace WELMEVEX.AR.Common.Util
{
    /// <summary>
    /// Dynamic compact view helper for customers
    /// </summary>
    public static class CustomerCompactViewHelper
    {
        /// <summary>
        /// Get the default fields for the customer compact view
        /// </summary>
        public static List<DynamicCompactViewField> GetCustomerCompactViewDefaultFields()
        {
            // The CEC entry uses this as its sample text instead of a fixed pattern, so that field
            // shows whatever SysEnumBase Display returns for the "010_STANDARD" statement type. It
            // is evaluated on every call, before the list initializer runs, so the text follows
            // whatever Display yields at that moment.
            var sStatementTypeDescription = SysEnumBase<CustomerAccountStatementType>.Display("010_STANDARD");
            // Every entry passes the same argument layout. Entries with
            // CompactViewHelper.TypeString, TypeDate, TypeDecimal or TypeInt use pattern text such
            // as "XXXXXXXXXX", "9999-99-99" or "99999.99", while the three TypeBool entries use
            // the localized Yes label. Only four entries (CPR, CT, CPV, CCP) give a seventh
            // argument. Nine entries give an eighth argument naming a property such as
            // IsSalesRepManagementEnabled, and the rest pass empty strings. Most binding paths
            // start at Model, but some, like ReceivableDescription, BillToName and
            // FormatedTotalPurchase, name members outside it. A new field must follow the same
            // argument order to line up with the others.
            return new List<DynamicCompactViewField>()
            {
                CompactViewHelper.CreateNewField("CN", "Model.Contact.Name", Resources.A0066C002_LblName, "contactControl.contactName", "XXXXXXXXXX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CPR", "Model.Contact.FirstNameCareOf", Resources.A0066C003_lblFirstNameContact, "contactControl.txtFirstNameCareOf", "XXXXXXXXXX", CompactViewHelper.TypeString, "FirstNameCareOfType", ""),
                CompactViewHelper.CreateNewField("CT", "Model.Contact.DefaultPhone.Number", Resources.A0062C004_colPhone, "contactControl.grdPhones", "999 999-9999", CompactViewHelper.TypeString, "PhoneDescription", ""),
                CompactViewHelper.CreateNewField("CA", "Model.Contact.DefaultAddress.StreetAddress", Resources.A0066C007_LblAddress, "contactControl.txtAddress", "XXXXXXXXXX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CV", "Model.Contact.DefaultAddress.City", Resources.A0066C008_LblCity, "contactControl.txtCity", "XXXXXXXXXX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CP", "Model.Contact.DefaultAddress.Country.Name.Value", Resources.A0066C009_LblCountry, "contactControl.CountryItems", "XXXXXXXXXX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CPV", "Model.Contact.DefaultAddress.Region.Name.Value", Resources.A0066C011_LblProvince, "contactControl.RegionItems", "XXXXXXXXXX", CompactViewHelper.TypeString, "RegionType", ""),
                CompactViewHelper.CreateNewField("CCP", "Model.Contact.DefaultAddress.FormattedZipCode", Resources.A0066C010_LblPostalCode, "contactControl.txtPostalCode", "X9X 9X9", CompactViewHelper.TypeString, "ZipType", ""),
                CompactViewHelper.CreateNewField("CE", "Model.Contact.DefaultEmail.Address", Resources.A0301C010_ColEmail, "contactControl.grdEmails", "XXXXX@XXXXX.XX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CR", "ReceivableDescription", Resources.A0023C003_LblReceivable, "cbReceivables", "XXXXXXXXXX", CompactViewHelper.TypeString, "", "IsSystemMultiReceivable"),
                CompactViewHelper.CreateNewField("CFA", "BillToName", Resources.A0023C004_LblBillTo, "CustomerSel", "XXXXXXXXXX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CVD", "SalesRepName", Resources.A0023C005_LblSalesRep, "SalesRepSel", "XXXXXXXXXX", CompactViewHelper.TypeString, "", "IsSalesRepManagementEnabled"),
                CompactViewHelper.CreateNewField("CTR", "Model.Territory.Description.Value", Resources.A0023C006_LblTerritory, "TerritorySel", "XXXXXXXXXX", CompactViewHelper.TypeString, "", "IsTerritoryManagementEnabled"),
                CompactViewHelper.CreateNewField("CMP", "Model.ARPaymentTerm.Description.Value", Resources.A0023C007_LblPaymentTerm, "PaymentTermSel", "XXXXXXXXXX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CEX", "Model.Carrier.Description.Value", Resources.A0023C055_ShipmentMode, "ShipmentMode", "XXXXXXXXXX", CompactViewHelper.TypeString, "", "HasInvoicingModule"),
                CompactViewHelper.CreateNewField("CAC", "Model.Activity.Description.Value", Resources.A0023C008_LblActivity, "activitySel", "XXXXXXXXXX", CompactViewHelper.TypeString, "", "IsActivityActivated"),
                CompactViewHelper.CreateNewField("CRVC", "Model.SalesAccount.Description.Value", Resources.A0023C050_LblrevenueAccount, "revenueSel", "9999999", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CRP", "Model.IsDiscountAllowed", Resources.A0023C053_CustomerDiscountAllowed, "CheckAllowedDiscount", Resources.A0309C025_lblYes, CompactViewHelper.TypeBool, "", "IsAllowedDiscountVisible"),
                CompactViewHelper.CreateNewField("CEC", "Model.AccountStatementTypeValue", Resources.A0023C034_LblAccountStatement, "cbAccountStatement", sStatementTypeDescription, CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CDO", "Model.OpeningDate", Resources.A0023C012_LblRecordDate, "dpRecordDate", "9999-99-99", CompactViewHelper.TypeDate, "", ""),
                CompactViewHelper.CreateNewField("CDR1", "ReferenceDate1", Resources.A0023C051_LblReferenceDate1, "dpRefDate1", "9999-99-99", CompactViewHelper.TypeDate, "", ""),
                CompactViewHelper.CreateNewField("CDR2", "ReferenceDate2", Resources.A0023C052_LblReferenceDate2, "dpRefDate2", "9999-99-99", CompactViewHelper.TypeDate, "", ""),
                CompactViewHelper.CreateNewField("CMT", "FormatedTotalPurchase", Resources.A0023C014_LblTotalPurchases, "txtTotalPurchased", "99999.99", CompactViewHelper.TypeDecimal, "", ""),
                CompactViewHelper.CreateNewField("CDF", "Model.LastPurchaseDate", Resources.A0023C015_LblLastInvoice, "lblLastPurchaseDate", "9999-99-99", CompactViewHelper.TypeDate, "", ""),
                CompactViewHelper.CreateNewField("CGT", "Model.TaxGroup.Description.Value", Resources.A0023C022_GrpTaxGroup, "TaxGroup", "XXXXX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("GET", "HasTaxExemptions", Resources.A0023C023_GrpTaxExemptions, "TaxList", Resources.A0309C025_lblYes, CompactViewHelper.TypeBool, "", ""),
                CompactViewHelper.CreateNewField("CMC", "Model.CreditLine.DisplayableType.DisplayValue", Resources.A0023C025_GrpCreditMargin, "cbCreditMargin", "XXXXX", CompactViewHelper.TypeString, "", "CreditLineVisibility"),
                CompactViewHelper.CreateNewField("CCSP", "Model.InsufficientFundsCheck", Resources.A0023C029_LblOverdraftCheques, "txtInsufficientFundsChecks", "9", CompactViewHelper.TypeInt, "", ""),
                CompactViewHelper.CreateNewField("CCN", "Model.CreditNotice", Resources.A0023C030_LblCreditNotices, "txtCreditNotices", "9", CompactViewHelper.TypeInt, "", ""),
                CompactViewHelper.CreateNewField("CCI", "FormatedInterestRate", Resources.A0023C039_LblInterestRateGroup, "cbInterestType", "99.99", CompactViewHelper.TypeDecimal, "", "IsInterestChargeActive"),
                CompactViewHelper.CreateNewField("CSW", "Model.Contact.WebSite", Resources.A0302C105_WebSite, "contactControl.txtWebSite", "XXX.XX@XXX.XX", CompactViewHelper.TypeString, "", ""),
                CompactViewHelper.CreateNewField("CBP", "Model.IsBOAllowed", Resources.A0023C016_BOAllowed, "CheckAllowedBO", Resources.A0309C025_lblYes, CompactViewHelper.TypeBool, "", "IsBOAllowedVisible")
            };
        }
    }
}
