/*
 * Supplies Entity SQL mapping views for eight entity sets, one private method per set. Each method
 * returns a pair. The key is the entity set name. The value is a query that reads a store table,
 * aliases each column in an inner SELECT named T4, and passes those aliases by position to the
 * entity type's constructor in the outer SELECT VALUE. Five sets read from the
 * [WELMEVEX_Acomba.Acomba] store container and are built line by line with a StringBuilder. Three
 * read from [JC_WELMEVEX_Security] and are written as verbatim strings. The methods share no state
 * and can be called in any order, and being private they are reached only from other members of
 * this partial class.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Mapping;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : EntityViewContainer
    {
        /// <summary>
        /// Maps the CashAccount store table to the CashAccounts set. The query is a plain
        /// projection with no filter or join, so each row of the table yields one entity.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_CashAccounts()
        {
            // The 2115 passed here is only an initial capacity. If the appended text runs longer,
            // the builder grows on its own, so the number does not have to change when lines are
            // added.
            StringBuilder eSQLBuilder = new StringBuilder(2115);
            // AppendLine adds Environment.NewLine after each fragment, and that line break is what
            // closes the -- comment. Building this with Append would pull the constructor on the
            // next line into the comment.
            eSQLBuilder.AppendLine("SELECT VALUE -- Constructing CashAccounts");
            // The constructor takes its arguments by position, so this list has 29 entries, c
            // through c28, in the type's property order. For example, T4.c2 carries AmountPosted
            // into the third parameter.
            eSQLBuilder.AppendLine("[WELMEVEX.Acomba.Poco.CashAccount](T4.c, T4.c1, T4.c2, T4.c3, T4.c4, T4.c5, T4.c6, T4.c7, T4.c8, T4.c9, T4.c10, T4.c11, T4.c12, T4.c13, T4.c14, T4.c15, T4.c16, T4.c17, T4.c18, T4.c19, T4.c20, T4.c21, T4.c22, T4.c23, T4.c24, T4.c25, T4.c26, T4.c27, T4.c28)");
            eSQLBuilder.AppendLine("FROM (");
            eSQLBuilder.AppendLine("  SELECT -- Constructing CashAccount");
            // Each alias here must match a name used in the constructor list above. Referring to
            // T4.cN there without a matching column here makes the query fail to compile.
            eSQLBuilder.AppendLine("  CashAccount.CashAccountId AS c, ");
            eSQLBuilder.AppendLine("  CashAccount.TimestampColumn AS c1, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted AS c2, ");
            eSQLBuilder.AppendLine("  CashAccount.DetailLevel AS c3, ");
            eSQLBuilder.AppendLine("  CashAccount.DistributionType AS c4, ");
            eSQLBuilder.AppendLine("  CashAccount.Description1 AS c5, ");
            eSQLBuilder.AppendLine("  CashAccount.Description2 AS c6, ");
            eSQLBuilder.AppendLine("  CashAccount.Description3 AS c7, ");
            eSQLBuilder.AppendLine("  CashAccount.Description4 AS c8, ");
            eSQLBuilder.AppendLine("  CashAccount.Description5 AS c9, ");
            eSQLBuilder.AppendLine("  CashAccount.Description6 AS c10, ");
            eSQLBuilder.AppendLine("  CashAccount.Description7 AS c11, ");
            eSQLBuilder.AppendLine("  CashAccount.Description8 AS c12, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted2 AS c13, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted3 AS c14, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted4 AS c15, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted5 AS c16, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted6 AS c17, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted7 AS c18, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountPosted8 AS c19, ");
            eSQLBuilder.AppendLine("  CashAccount.TransactionIdentifier AS c20, ");
            eSQLBuilder.AppendLine("  CashAccount.TransactionType AS c21, ");
            eSQLBuilder.AppendLine("  CashAccount.AccountType AS c22, ");
            eSQLBuilder.AppendLine("  CashAccount.BatchNumber AS c23, ");
            eSQLBuilder.AppendLine("  CashAccount.TotalBatch AS c24, ");
            eSQLBuilder.AppendLine("  CashAccount.AmountBase AS c25, ");
            eSQLBuilder.AppendLine("  CashAccount.ChangeUserIdentification AS c26, ");
            eSQLBuilder.AppendLine("  CashAccount.LastPurgingDate AS c27, ");
            // The last column has no trailing comma because FROM follows. Adding a column means
            // adding a comma here and a new argument in the constructor list.
            eSQLBuilder.AppendLine("  CashAccount.InternalKey AS c28");
            // [WELMEVEX_Acomba.Acomba] names the store entity container and CashAccount its set,
            // so this reads the store-side table, not the conceptual type.
            eSQLBuilder.AppendLine("  FROM [WELMEVEX_Acomba.Acomba].CashAccount AS CashAccount");
            // The derived table is named T4, which is the prefix every constructor argument uses,
            // so renaming it here means renaming all of them.
            eSQLBuilder.AppendLine(") AS T4");
            // The key must equal the entity set name the view is for. The query text is returned
            // as built, with no check here that it parses.
            return new KeyValuePair<string, string>("CashAccounts", eSQLBuilder.ToString());
        }

        /// <summary>
        /// Same shape as the CashAccounts view: 29 positional arguments, c through c28, drawn from
        /// the CashFlow table, with CashFlowId in c and the timestamp in c1.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_CashFlows()
        {
            StringBuilder eSQLBuilder = new StringBuilder(2129);
            eSQLBuilder.AppendLine("SELECT VALUE -- Constructing CashFlows");
            // AmountPosted through AmountPosted8 fill c2 to c9, AmountPostedBase is c10, and
            // Balance through Balance8 are c11 to c18. Reordering aliases without reordering the
            // type's properties would put values into the wrong properties, or fail where their
            // types differ.
            eSQLBuilder.AppendLine("[WELMEVEX.Acomba.Poco.CashFlow](T4.c, T4.c1, T4.c2, T4.c3, T4.c4, T4.c5, T4.c6, T4.c7, T4.c8, T4.c9, T4.c10, T4.c11, T4.c12, T4.c13, T4.c14, T4.c15, T4.c16, T4.c17, T4.c18, T4.c19, T4.c20, T4.c21, T4.c22, T4.c23, T4.c24, T4.c25, T4.c26, T4.c27, T4.c28)");
            eSQLBuilder.AppendLine("FROM (");
            eSQLBuilder.AppendLine("  SELECT -- Constructing CashFlow");
            eSQLBuilder.AppendLine("  CashFlow.CashFlowId AS c, ");
            eSQLBuilder.AppendLine("  CashFlow.TimestampColumn AS c1, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted AS c2, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted2 AS c3, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted3 AS c4, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted4 AS c5, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted5 AS c6, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted6 AS c7, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted7 AS c8, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPosted8 AS c9, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountPostedBase AS c10, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance AS c11, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance2 AS c12, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance3 AS c13, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance4 AS c14, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance5 AS c15, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance6 AS c16, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance7 AS c17, ");
            eSQLBuilder.AppendLine("  CashFlow.Balance8 AS c18, ");
            eSQLBuilder.AppendLine("  CashFlow.TransactionNumber AS c19, ");
            eSQLBuilder.AppendLine("  CashFlow.BatchNumber AS c20, ");
            eSQLBuilder.AppendLine("  CashFlow.SequenceNumber AS c21, ");
            eSQLBuilder.AppendLine("  CashFlow.Signature AS c22, ");
            eSQLBuilder.AppendLine("  CashFlow.TransactionType AS c23, ");
            eSQLBuilder.AppendLine("  CashFlow.FlowCategory AS c24, ");
            eSQLBuilder.AppendLine("  CashFlow.AccountType AS c25, ");
            eSQLBuilder.AppendLine("  CashFlow.AmountIsDebit AS c26, ");
            eSQLBuilder.AppendLine("  CashFlow.LevelNumber AS c27, ");
            eSQLBuilder.AppendLine("  CashFlow.Usage AS c28");
            eSQLBuilder.AppendLine("  FROM [WELMEVEX_Acomba.Acomba].CashFlow AS CashFlow");
            eSQLBuilder.AppendLine(") AS T4");
            return new KeyValuePair<string, string>("CashFlows", eSQLBuilder.ToString());
        }

        /// <summary>
        /// Unlike the other Acomba views, this constructor begins with T4.Id. CustomerID is
        /// selected twice, once as Id and once as c, so the same value fills the first two
        /// constructor positions.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_Customers()
        {
            // 2095 is only a starting capacity. If the Customer query text exceeds it, the builder
            // grows without any change here.
            StringBuilder eSQLBuilder = new StringBuilder(2095);
            eSQLBuilder.AppendLine("SELECT VALUE -- Constructing Customers");
            // The list has 58 arguments, Id plus c through c56, and its length and order must stay
            // in step with the Customer type's properties.
            eSQLBuilder.AppendLine("[WELMEVEX.Acomba.Poco.Customer](T4.Id, T4.c, T4.c1, T4.c2, T4.c3, T4.c4, T4.c5, T4.c6, T4.c7, T4.c8, T4.c9, T4.c10, T4.c11, T4.c12, T4.c13, T4.c14, T4.c15, T4.c16, T4.c17, T4.c18, T4.c19, T4.c20, T4.c21, T4.c22, T4.c23, T4.c24, T4.c25, T4.c26, T4.c27, T4.c28, T4.c29, T4.c30, T4.c31, T4.c32, T4.c33, T4.c34, T4.c35, T4.c36, T4.c37, T4.c38, T4.c39, T4.c40, T4.c41, T4.c42, T4.c43, T4.c44, T4.c45, T4.c46, T4.c47, T4.c48, T4.c49, T4.c50, T4.c51, T4.c52, T4.c53, T4.c54, T4.c55, T4.c56)");
            eSQLBuilder.AppendLine("FROM (");
            eSQLBuilder.AppendLine("  SELECT -- Constructing Customer");
            eSQLBuilder.AppendLine("  Customer.CustomerID AS Id, ");
            eSQLBuilder.AppendLine("  Customer.CustomerID AS c, ");
            eSQLBuilder.AppendLine("  Customer.TimestampColumn AS c1, ");
            eSQLBuilder.AppendLine("  Customer.Active AS c2, ");
            eSQLBuilder.AppendLine("  Customer.Description1 AS c3, ");
            eSQLBuilder.AppendLine("  Customer.Description2 AS c4, ");
            eSQLBuilder.AppendLine("  Customer.Description3 AS c5, ");
            eSQLBuilder.AppendLine("  Customer.Description4 AS c6, ");
            eSQLBuilder.AppendLine("  Customer.Description5 AS c7, ");
            eSQLBuilder.AppendLine("  Customer.Description6 AS c8, ");
            eSQLBuilder.AppendLine("  Customer.Description7 AS c9, ");
            eSQLBuilder.AppendLine("  Customer.Description8 AS c10, ");
            eSQLBuilder.AppendLine("  Customer.AddressLine1 AS c11, ");
            eSQLBuilder.AppendLine("  Customer.AddressLine2 AS c12, ");
            eSQLBuilder.AppendLine("  Customer.AddressLine3 AS c13, ");
            eSQLBuilder.AppendLine("  Customer.AddressLine4 AS c14, ");
            eSQLBuilder.AppendLine("  Customer.AddressLine5 AS c15, ");
            eSQLBuilder.AppendLine("  Customer.CustomerNumber AS c16, ");
            eSQLBuilder.AppendLine("  Customer.CustomerType AS c17, ");
            eSQLBuilder.AppendLine("  Customer.DepartmentNumber AS c18, ");
            eSQLBuilder.AppendLine("  Customer.PhoneNumber1 AS c19, ");
            // Description9 through Description16 come after PhoneNumber1 as c20 to c27. The alias
            // numbers therefore follow the constructor's order, not the numbering in the column
            // names.
            eSQLBuilder.AppendLine("  Customer.Description9 AS c20, ");
            eSQLBuilder.AppendLine("  Customer.Description10 AS c21, ");
            eSQLBuilder.AppendLine("  Customer.Description11 AS c22, ");
            eSQLBuilder.AppendLine("  Customer.Description12 AS c23, ");
            eSQLBuilder.AppendLine("  Customer.Description13 AS c24, ");
            eSQLBuilder.AppendLine("  Customer.Description14 AS c25, ");
            eSQLBuilder.AppendLine("  Customer.Description15 AS c26, ");
            eSQLBuilder.AppendLine("  Customer.Description16 AS c27, ");
            eSQLBuilder.AppendLine("  Customer.PhoneNumber2 AS c28, ");
            eSQLBuilder.AppendLine("  Customer.FaxNumber AS c29, ");
            eSQLBuilder.AppendLine("  Customer.EmailAddress AS c30, ");
            eSQLBuilder.AppendLine("  Customer.Website AS c31, ");
            eSQLBuilder.AppendLine("  Customer.Country AS c32, ");
            eSQLBuilder.AppendLine("  Customer.ReferenceNumber1 AS c33, ");
            eSQLBuilder.AppendLine("  Customer.ReferenceNumber2 AS c34, ");
            eSQLBuilder.AppendLine("  Customer.BillingCycle AS c35, ");
            eSQLBuilder.AppendLine("  Customer.PaymentMethod AS c36, ");
            eSQLBuilder.AppendLine("  Customer.PayrollBilling AS c37, ");
            eSQLBuilder.AppendLine("  Customer.PriceList AS c38, ");
            eSQLBuilder.AppendLine("  Customer.InvoiceForStatement AS c39, ");
            eSQLBuilder.AppendLine("  Customer.DateImported AS c40, ");
            eSQLBuilder.AppendLine("  Customer.DateUpdated AS c41, ");
            eSQLBuilder.AppendLine("  Customer.DateCreated AS c42, ");
            eSQLBuilder.AppendLine("  Customer.StatementMode AS c43, ");
            eSQLBuilder.AppendLine("  Customer.GeographicalCode AS c44, ");
            eSQLBuilder.AppendLine("  Customer.BillingCode AS c45, ");
            eSQLBuilder.AppendLine("  Customer.PriceCategory AS c46, ");
            eSQLBuilder.AppendLine("  Customer.TaxationMode AS c47, ");
            eSQLBuilder.AppendLine("  Customer.PaymentStartCode AS c48, ");
            eSQLBuilder.AppendLine("  Customer.OverdueCalculation AS c49, ");
            eSQLBuilder.AppendLine("  Customer.OverdueCutOff AS c50, ");
            eSQLBuilder.AppendLine("  Customer.OverdueCalculationScope AS c51, ");
            eSQLBuilder.AppendLine("  Customer.PopUpMemo AS c52, ");
            eSQLBuilder.AppendLine("  Customer.ChangeUserIdentification AS c53, ");
            eSQLBuilder.AppendLine("  Customer.LastPurgingDate AS c54, ");
            eSQLBuilder.AppendLine("  Customer.Reserved AS c55, ");
            // InternalKey, as c56, feeds the final constructor argument.
            eSQLBuilder.AppendLine("  Customer.InternalKey AS c56");
            eSQLBuilder.AppendLine("  FROM [WELMEVEX_Acomba.Acomba].Customer AS Customer");
            eSQLBuilder.AppendLine(") AS T4");
            return new KeyValuePair<string, string>("Customers", eSQLBuilder.ToString());
        }

        /// <summary>
        /// Reads the CustomerLedger table into the CustomerLedgers set, again with 29 positional
        /// arguments, c through c28.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_CustomerLedgers()
        {
            StringBuilder eSQLBuilder = new StringBuilder(2109);
            eSQLBuilder.AppendLine("SELECT VALUE -- Constructing CustomerLedgers");
            eSQLBuilder.AppendLine("[WELMEVEX.Acomba.Poco.CustomerLedger](T4.c, T4.c1, T4.c2, T4.c3, T4.c4, T4.c5, T4.c6, T4.c7, T4.c8, T4.c9, T4.c10, T4.c11, T4.c12, T4.c13, T4.c14, T4.c15, T4.c16, T4.c17, T4.c18, T4.c19, T4.c20, T4.c21, T4.c22, T4.c23, T4.c24, T4.c25, T4.c26, T4.c27, T4.c28)");
            eSQLBuilder.AppendLine("FROM (");
            eSQLBuilder.AppendLine("  SELECT -- Constructing CustomerLedger");
            eSQLBuilder.AppendLine("  CustomerLedger.CustomerLedgerID AS c, ");
            eSQLBuilder.AppendLine("  CustomerLedger.TimestampColumn AS c1, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted AS c2, ");
            eSQLBuilder.AppendLine("  CustomerLedger.TransactionType AS c3, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted2 AS c4, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted3 AS c5, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted4 AS c6, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted5 AS c7, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted6 AS c8, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted7 AS c9, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountPosted8 AS c10, ");
            eSQLBuilder.AppendLine("  CustomerLedger.By AS c11, ");
            // The tax percentages are selected in the order 2, 4, 3, 1, 5, 6 as c12 to c17.
            // Because the constructor fills by position, SalesTaxPercentage2 goes to the
            // thirteenth argument and SalesTaxPercentage1 to the sixteenth, so this order must
            // change only together with the type's property order.
            eSQLBuilder.AppendLine("  CustomerLedger.SalesTaxPercentage2 AS c12, ");
            eSQLBuilder.AppendLine("  CustomerLedger.SalesTaxPercentage4 AS c13, ");
            eSQLBuilder.AppendLine("  CustomerLedger.SalesTaxPercentage3 AS c14, ");
            eSQLBuilder.AppendLine("  CustomerLedger.SalesTaxPercentage1 AS c15, ");
            eSQLBuilder.AppendLine("  CustomerLedger.SalesTaxPercentage5 AS c16, ");
            eSQLBuilder.AppendLine("  CustomerLedger.SalesTaxPercentage6 AS c17, ");
            eSQLBuilder.AppendLine("  CustomerLedger.Days AS c18, ");
            eSQLBuilder.AppendLine("  CustomerLedger.InvoicingDate AS c19, ");
            eSQLBuilder.AppendLine("  CustomerLedger.Description AS c20, ");
            eSQLBuilder.AppendLine("  CustomerLedger.Note AS c21, ");
            eSQLBuilder.AppendLine("  CustomerLedger.DocumentType AS c22, ");
            eSQLBuilder.AppendLine("  CustomerLedger.ChequeNumber AS c23, ");
            eSQLBuilder.AppendLine("  CustomerLedger.TransactionCurrencyExchangeRate AS c24, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountBase AS c25, ");
            eSQLBuilder.AppendLine("  CustomerLedger.AmountSold AS c26, ");
            eSQLBuilder.AppendLine("  CustomerLedger.CustomerLedgerNumber AS c27, ");
            eSQLBuilder.AppendLine("  CustomerLedger.InternalKey AS c28");
            // No WHERE clause follows, so every CustomerLedger row maps to one entity.
            eSQLBuilder.AppendLine("  FROM [WELMEVEX_Acomba.Acomba].CustomerLedger AS CustomerLedger");
            eSQLBuilder.AppendLine(") AS T4");
            return new KeyValuePair<string, string>("CustomerLedgers", eSQLBuilder.ToString());
        }

        /// <summary>
        /// Maps the ServerConfiguration table of the [JC_WELMEVEX_Security] container to the set
        /// keyed "ServerConfigurations". The key in the pair, not the method name, identifies the
        /// set. There are two arguments: Id, and the serialized configuration as c.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_ServerConfiguration()
        {
            // The verbatim string keeps its line breaks, and that ends the "--" comment before the
            // constructor.
            return new KeyValuePair<string, string>("ServerConfigurations", @"SELECT VALUE -- Constructing ServerConfiguration
    [ServerConfigurationHelper.ServerConfiguration](T4.Id, T4.c)
    FROM (SELECT 
    ServerConfiguration.Id AS Id, 
    ServerConfiguration.SerializedServerConfiguration AS c
    FROM [JC_WELMEVEX_Security].ServerConfiguration AS ServerConfiguration) AS T4");
        }

        /// <summary>
        /// Maps SecUsers to the SecUsers set with four constructor arguments. Their aliases repeat
        /// the column names instead of c-numbers, so each argument reads as the column it takes.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_SecUsers()
        {
            // The verbatim string holds the whole query, so no builder or capacity is involved.
            // Its indentation is only whitespace inside the query, and its line breaks end the --
            // comment as in the other views.
            return new KeyValuePair<string, string>("SecUsers", @"SELECT VALUE -- Constructing SecUsers
    [ServerConfigurationHelper.SecUsers](T4.UserID, T4.SecUserName, T4.PasswordData, T4.PasswordSalt)
    FROM (
    SELECT -- Constructing SecUsers
    SecUsers.UserID AS UserID, 
    SecUsers.SecUserName AS SecUserName, 
    SecUsers.PasswordData AS PasswordData, 
    SecUsers.PasswordSalt AS PasswordSalt
    FROM [JC_WELMEVEX_Security].SecUsers AS SecUsers
    ) AS T4");
        }

        /// <summary>
        /// Maps SecRoles with two arguments, RoleID and SecTokenDataId, in the same name-keeping
        /// alias style as SecUsers.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_SecRoles()
        {
            return new KeyValuePair<string, string>("SecRoles", @"SELECT VALUE -- Constructing SecRoles
    [ServerConfigurationHelper.SecRoles](T4.RoleID, T4.SecTokenDataId)
    FROM (SELECT 
    SecRoles.RoleID AS RoleID, 
    SecRoles.SecTokenDataId AS SecTokenDataId
    FROM [JC_WELMEVEX_Security].SecRoles AS SecRoles) AS T4");
        }

        /// <summary>
        /// Maps the SalesPerson table to the SalesPeople set with 17 positional arguments, c
        /// through c16.
        /// </summary>
        private KeyValuePair<string, string> GetExpressionForEntitySet_SalesPeople()
        {
            // The 2060 capacity is only a starting size, as with the other builders.
            StringBuilder eSQLBuilder = new StringBuilder(2060);
            eSQLBuilder.AppendLine("SELECT VALUE -- Constructing SalesPeople");
            eSQLBuilder.AppendLine("[WELMEVEX.Acomba.Poco.SalesPerson](T4.c, T4.c1, T4.c2, T4.c3, T4.c4, T4.c5, T4.c6, T4.c7, T4.c8, T4.c9, T4.c10, T4.c11, T4.c12, T4.c13, T4.c14, T4.c15, T4.c16)");
            eSQLBuilder.AppendLine("FROM (");
            eSQLBuilder.AppendLine("  SELECT -- Constructing SalesPerson");
            // Here TimestampColumn comes first as c and SalesPersonID second as c1. This is the
            // reverse of the CashAccount and CashFlow views, because the alias order tracks this
            // type's own constructor order.
            eSQLBuilder.AppendLine("  SalesPerson.TimestampColumn AS c, ");
            eSQLBuilder.AppendLine("  SalesPerson.SalesPersonID AS c1, ");
            eSQLBuilder.AppendLine("  SalesPerson.Active AS c2, ");
            eSQLBuilder.AppendLine("  SalesPerson.SalaryType AS c3, ");
            eSQLBuilder.AppendLine("  SalesPerson.SalesPersonNumber AS c4, ");
            eSQLBuilder.AppendLine("  SalesPerson.Description1 AS c5, ");
            eSQLBuilder.AppendLine("  SalesPerson.Description2 AS c6, ");
            eSQLBuilder.AppendLine("  SalesPerson.SocialSecurityNumber AS c7, ");
            eSQLBuilder.AppendLine("  SalesPerson.AddressLine1 AS c8, ");
            eSQLBuilder.AppendLine("  SalesPerson.AddressLine2 AS c9, ");
            eSQLBuilder.AppendLine("  SalesPerson.CustomerNumber AS c10, ");
            eSQLBuilder.AppendLine("  SalesPerson.PhoneNumber1 AS c11, ");
            eSQLBuilder.AppendLine("  SalesPerson.EmployeeNumber AS c12, ");
            eSQLBuilder.AppendLine("  SalesPerson.EmailAddress AS c13, ");
            eSQLBuilder.AppendLine("  SalesPerson.ChangeUserIdentification AS c14, ");
            eSQLBuilder.AppendLine("  SalesPerson.LastPurgingDate AS c15, ");
            eSQLBuilder.AppendLine("  SalesPerson.InternalKey AS c16");
            eSQLBuilder.AppendLine("  FROM [WELMEVEX_Acomba.Acomba].SalesPerson AS SalesPerson");
            eSQLBuilder.AppendLine(") AS T4");
            // The key is the set name SalesPeople, while the constructed type is SalesPerson. The
            // pair must carry the set name, not the type name.
            return new KeyValuePair<string, string>("SalesPeople", eSQLBuilder.ToString());
        }
    }
}
