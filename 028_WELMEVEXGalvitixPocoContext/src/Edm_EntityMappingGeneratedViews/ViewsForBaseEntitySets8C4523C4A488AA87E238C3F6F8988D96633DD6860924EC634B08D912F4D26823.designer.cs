namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Class containing pre-generated views for all <see cref="EntitySetBase"/>
    /// in the combined metadata workspace.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : EntityViewContainer
    {
        private KeyValuePair<string, string> CreateView_SYSTEMS_dbo_SYSTEMS()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.Systems", "SELECT VALUE -- Constructing Systems\r\n[GetSystemById(CAST(SYSTEM_ID AS System.String), true, false)]\r\nFROM [galvitix].[GENERAL].[SYSTEMS] AS SYSTEMS");
        }
        
        private KeyValuePair<string, string> CreateView_VW_REP_OPTION_GENERAL_dbo_VW_REP_OPTION_GENERAL()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.VwGeneralRepOptions", "SELECT VALUE -- Constructing VwGeneral\r\n[GetVwGeneralRepOptionById(CAST(COMPANY_GUID AS System.String), br, nvarcharmax, nvarcharmax, nvarcharmax, datetime2, datetime2, datetime2, CAST(ALLOW_PARENT_POSTING AS System.Int32), CAST(GLF_COMPANY_CODE AS System.String))]\r\nFROM [galvitix].[GENERAL].[VW_REP_OPTION_GENERAL] AS VW_REP_OPTION_GENERAL");
        }
        
        private KeyValuePair<string, string> CreateView_COMPANIES_dbo_COMPANIES()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.Companies", "SELECT VALUE -- Constructing Companies\r\n[GetCompanyById(CAST(COMPANY_ID AS System.String), nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, datetime2, datetime2, datetime2, nvarcharmax, nvarcharmax, int, nvarcharmax, datetime2, nvarcharmax, datetime2, nvarcharmax, datetime2, datetime2, Transient.Nothing, Transient.Nothing, Transient.Nothing)]\r\nFROM [galvitix].[GENERAL].[COMPANIES] AS COMPANIES");
        }
        
        private KeyValuePair<string, string> CreateView_SY_PowerUser_dbo_SY_PowerUser()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.SYPowerUsers", "SELECT VALUE -- Constructing SYPowerUsers\r\n[GetSyPowerUserById(CAST(GUID AS System.String), br, nvarcharmax, nvarcharmax, CAST(ACTIVE_ROLE AS System.String), CAST(__MASTER_UID AS System.Int32), nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, datetime2, br, datetime2, CAST(CREATION_UID AS System.Int32), CAST(MODIFICATION_UID AS System.Int32), CAST(TYPE AS System.Int32), nvarcharmax, CAST(__FLOAT_BALANCE1 AS System.Int32), CAST(__FLOAT_BALANCE0 AS System.Int32), CAST(SUPPORT_UID AS System.Int32), br, datetime2, br, CAST(COMPANY_ID AS System.String), datetime2, CAST(CREATION_USER AS System.String), datetime2, CAST(MODIFICATION_USER AS System.String))]\r\nFROM [galvitix].[SY].[SY_PowerUser] AS SY_PowerUser");
        }
        
        private KeyValuePair<string, string> CreateView_USERS_dbo_USERS()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.Users", "SELECT VALUE -- Constructing Users\r\n[GetUserById(CAST(GUID AS System.String), br, nvarcharmax, nvarcharmax, bool, datetime2, nvarcharmax, nvarcharmax, int, nvarcharmax, datetime2, nvarcharmax, datetime2, nvarcharmax, datetime2)]\r\nFROM [galvitix].[GENERAL].[USERS] AS USERS");
        }
        
        private KeyValuePair<string, string> CreateView_COUNTRIES_dbo_COUNTRIES()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.Countries", "SELECT VALUE -- Constructing Countries\r\n[GetCountryById(CAST(COUNTRY_ID AS System.String), nvarcharmax, nvarcharmax, true, true, true, nvarcharmax, nvarcharmax, CAST(HOME_CO_FN_CODE AS System.String), datetime2, datetime2, datetime2, datetime2, datetime2)]\r\nFROM [galvitix].[GENERAL].[COUNTRIES] AS COUNTRIES");
        }
        
        private KeyValuePair<string, string> CreateView_TABLE_BLOB_dbo_TABLE_BLOB()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.TableBlobs", "SELECT VALUE -- Constructing TableBlobs\r\n[GetTableBlobById(CAST(GUID AS System.String), br, br, br, datetime2, datetime2, datetime2, nvarcharmax, br, datetime2, nvarcharmax, datetime2)]\r\nFROM [galvitix].[GENERAL].[TABLE_BLOB] AS TABLE_BLOB");
        }
        
        private KeyValuePair<string, string> CreateView_ADDRESSES_dbo_ADDRESSES()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.Addresses", "SELECT VALUE -- Constructing Addresses\r\n[GetAddressById(CAST(ADDRESS_ID AS System.String), nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, datetime2, datetime2, datetime2)]\r\nFROM [galvitix].[GENERAL].[ADDRESSES] AS ADDRESSES");
        }
        
        private KeyValuePair<string, string> CreateView9()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView10()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView11()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView_SY_CURRENCY_dbo_SY_CURRENCY()
        {
            StringBuilder stringBuilder = new StringBuilder(2503);
            stringBuilder.Append("SELECT VALUE -- Constructing SYCurrencies\r\n[GetSyCurrencyById(");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[NORMAL_SYMBOL] IS NOT NULL, ");
            stringBuilder.Append("CAST([galvitix].[SY].[SY_CURRENCY].[ID] AS System.String), ");
            stringBuilder.Append("CAST([galvitix].[SY].[SY_CURRENCY].[SYMBOL] AS System.String), ");
            stringBuilder.Append("CAST([galvitix].[SY].[SY_CURRENCY].[NORMAL_SYMBOL] AS System.String), ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[NORMAL_SYMBOL], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[TYPE], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[INDEXED], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[SYMBOL_ON_RIGHT], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[EURO_BASE], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[COMPANY_ID], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[EURO_RATE], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[EURO_RATE_I], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[EURO_DATE], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[INDEXATION_RATE], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[INDEXATION_RATE_I], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[MODIFICATION_UID], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[CREATION_UID], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[CREATION_DATE], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[MODIFICATION_DATE], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[ROUNDING_ACCTS], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[ROUNDING_UNITS], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[LAST_USED], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[FURTHEST_USED], ");
            stringBuilder.Append("[galvitix].[SY].[SY_CURRENCY].[OBSOLETE]");
            stringBuilder.Append(")] ");
            stringBuilder.Append("FROM [galvitix].[SY].[SY_CURRENCY] AS [galvitix].[SY].[SY_CURRENCY]");
            return new KeyValuePair<string, string>("CodeFirstDatabase.SYCurrencies", stringBuilder.ToString());
        }
        
        private KeyValuePair<string, string> CreateView_SY_CURRENCY_RATES_dbo_SY_CURRENCY_RATES()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.SYCurrencyRates", "SELECT VALUE -- Constructing SYCurrencyRates\r\n[GetSyCurrencyRatesById(CAST(ID AS System.String), CAST(CURRENCY_ID AS System.String), datetime2, CAST(RATE AS System.Single), CAST(COMPANY_ID_AFFECTED AS System.String), CAST(COMPANY_ID AS System.String))]\r\nFROM [galvitix].[SY].[SY_CURRENCY_RATES] AS SY_CURRENCY_RATES");
        }
        
        private KeyValuePair<string, string> CreateView_SY_COMPANY_dbo_SY_COMPANY()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.SYCompanies", "SELECT VALUE -- Constructing SYCompanies\r\n[GetSyCompanyById(br, CAST(COMPANY_ID AS System.String), CAST(COMPANY_GUID AS System.String), br, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, datetime2, datetime2, true, nvarcharmax, nvarcharmax, CAST(COMPANY_LANGUAGE AS System.Int32), nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, datetime2, datetime2, datetime2, br, datetime2, nvarcharmax, datetime2, nvarcharmax, datetime2, br, datetime2, datetime2, datetime2, br, nvarcharmax, datetime2, datetime2, Transient.Nothing, datetime2, nvarcharmax, true, true, true, true, true, true, true, true, true, true)]\r\nFROM [galvitix].[SY].[SY_COMPANY] AS SY_COMPANY");
        }
        
        private KeyValuePair<string, string> CreateView_USER_LANGUAGE_CODES_dbo_USER_LANGUAGE_CODES()
        {
            StringBuilder stringBuilder = new StringBuilder(3526);
            stringBuilder.Append("SELECT VALUE -- Constructing UserLanguageCodes\r\n[GetUserLanguageCodesById(");
            stringBuilder.Append("CAST([galvitix].[GENERAL].[USER_LANGUAGE_CODES].[GUID] AS System.String), ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[texts_LAST_MODIF_TIME], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[EMPLOYEESEXPENSES], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[EMPLOYEESPAYROLL], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[FOR_ERP_ONLY], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[PURCHASEREQUISITION], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[STATUS], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[CODE], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[DESCRIPTION], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[ISO], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[SHORT_LANGUAGE], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[DEFAULT_CULTURE], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[QLIK_LOCALE], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[__HELP_VERSION], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[XLIFF], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[GENERALCODES], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[SALES], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[PURCHASES], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[CREATION_UID], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[MODIFICATION_UID], ");
            stringBuilder.Append("[galvitix].[GENERAL].[USER_LANGUAGE_CODES].[CREATION_DATE]");
            stringBuilder.Append(")] ");
            stringBuilder.Append("FROM [galvitix].[GENERAL].[USER_LANGUAGE_CODES] AS [galvitix].[GENERAL].[USER_LANGUAGE_CODES]");
            return new KeyValuePair<string, string>("CodeFirstDatabase.UserLanguageCodes", stringBuilder.ToString());
        }
        
        private KeyValuePair<string, string> CreateView_GLSEGDEF_dbo_GLSEGDEF()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.GLsegdefs", "SELECT VALUE -- Constructing GLsegdefs\r\n[GetGlsegdefById(CAST(GUID AS System.String), br, nvarcharmax, nvarcharmax, nvarcharmax, CAST(ACTIVE AS System.String), nvarcharmax, CAST(CREATION_UID AS System.Int32), datetime2, CAST(MODIFICATION_UID AS System.Int32), datetime2)]\r\nFROM [galvitix].[GL].[GLSEGDEF] AS GLSEGDEF");
        }
        
        private KeyValuePair<string, string> CreateView_GLSEGVAL_dbo_GLSEGVAL()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.GLsegvals", "SELECT VALUE -- Constructing GLsegvals\r\n[GetGlsegvalById(CAST(GUID AS System.String), CAST(Segment_ID AS System.String), nvarcharmax, nvarcharmax, CAST(ACTIVE AS System.String), CAST(VALIDATION AS System.String), nvarcharmax, br, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, datetime2, CAST(CREATION_UID AS System.Int32), datetime2, CAST(MODIFICATION_UID AS System.Int32), datetime2, true, true)]\r\nFROM [galvitix].[GL].[GLSEGVAL] AS GLSEGVAL");
        }
        
        private KeyValuePair<string, string> CreateView18()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView_ACCOUNTS_dbo_ACCOUNTS()
        {
            StringBuilder stringBuilder = new StringBuilder(2956);
            stringBuilder.Append("SELECT VALUE -- Constructing Accounts\r\n[GetAccountById(");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACTIVE], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[BALANCE0], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[BALANCE1], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[BALANCE2], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC1], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC2], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC3], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC4], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC5], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC6], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC7], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACC8], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[COMPANY_ID], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[POSTING], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ACCOUNT_ALIAS], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[GROUP1],\r\n");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[GROUP2], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[GROUP3], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[GROUP4], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[GROUP5], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[GROUP6], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[ORIGIN], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[CREATION_DATE], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[MODIFICATION_DATE], ");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[CREATION_UID],\r\n");
            stringBuilder.Append("[galvitix].[GL].[ACCOUNTS].[MODIFICATION_UID])] ");
            stringBuilder.Append("FROM [galvitix].[GL].[ACCOUNTS] AS [galvitix].[GL].[ACCOUNTS]");
            return new KeyValuePair<string, string>("CodeFirstDatabase.Accounts", stringBuilder.ToString());
        }
        
        private KeyValuePair<string, string> CreateView_PMPROMOTIONS_dbo_PMPROMOTIONS()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.PmPromotions", "SELECT VALUE -- Constructing PmPromotions\r\n[GetPmPromotionById(CAST(GUID AS System.String), nvarcharmax, CAST(PROMO_TYPE AS System.Int32), datetime2, datetime2, datetime2, datetime2, datetime2, datetime2, datetime2, CAST(DISPLAY_START_TIME AS System.String), CAST(DISPLAY_END_TIME AS System.String), CAST(COMPANY_ID AS System.String), CAST(CREATION_UID AS System.Int32), CAST(MODIFICATION_UID AS System.Int32), br, br, br, br, CAST(ARTICLE AS System.String), CAST(DEPARTMENT AS System.String), nvarcharmax, br, doubleprecision, doubleprecision, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, doubleprecision, nvarcharmax, nvarcharmax, nvarcharmax, nvarcharmax, CAST(GO_TO_APPL AS System.String), doubleprecision, nvarcharmax, CAST(CAT_FILTER AS System.String), nvarcharmax)]\r\nFROM [galvitix].[EC].[PMPROMOTIONS] AS PMPROMOTIONS");
        }

        private KeyValuePair<string, string> CreateView_PMWEB_REFOPTIONS_dbo_PMWEB_REFOPTIONS()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.PmWebRefOptions", "SELECT VALUE -- Constructing PmWebRefOptions\r\n[GetPmWebRefOptionById(CAST(GUID AS System.String), CAST(COMPANY_ID AS System.String), datetime2, CAST(CREATION_UID AS System.Int32), CAST(MODIFICATION_UID AS System.Int32))]\r\nFROM [galvitix].[EC].[PMWEB_REFOPTIONS] AS PMWEB_REFOPTIONS");
        }
        
        private KeyValuePair<string, string> CreateView_PMWEB_REF_INFO_dbo_PMWEB_REF_INFO()
        {
            return new KeyValuePair<string, string>("CodeFirstDatabase.PmwebRefInfoes", "SELECT VALUE -- Constructing PmwebRefInfoes\r\n[GetPmwebRefInfoById(CAST(GUID AS System.String), CAST(PROMO_TYPE AS System.Int32), nvarcharmax, nvarcharmax, doubleprecision, CAST(COMPANY_ID AS System.String), datetime2, CAST(CREATION_UID AS System.Int32), CAST(MODIFICATION_UID AS System.Int32))]\r\nFROM [galvitix].[EC].[PMWEB_REF_INFO] AS PMWEB_REF_INFO");
        }
        
        private KeyValuePair<string, string> CreateView23()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView24()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView25()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView26()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView27()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView28()
        {
            return new KeyValuePair<string, string>("", "");
        }
        
        private KeyValuePair<string, string> CreateView29()
        {
            return new KeyValuePair<string, string>("", "");
        }
    }
}
