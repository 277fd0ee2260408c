/*
 * Supplies mapping text for an Entity Framework view container as string pairs, one pair from each
 * parameterless method. Most methods return a short key paired with a dotted name in the Store
 * namespace. Two methods build multi-line Entity SQL queries with a StringBuilder, and the last
 * returns a fixed word instead of a query. No method reads or writes a field, so the methods share
 * no state, can run in any order and build a new pair on each call. Keys are not unique across
 * methods, since RMStatus is returned twice with different values, and some values appear under
 * more than one key.
 */
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Pairs the key AccountViewEntity with the Store name AccountView_DataView. That suffix is
        /// also the key returned by the first query-building method further down, so the two
        /// entries share a name but are written out separately and are not derived from each other.
        /// </summary>
        KeyValuePair<string, string> c6c7bc78a16d9d9eebfe2dceba78b6e1c()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("AccountViewEntity", "AcombaPocoContext.Store.AccountView_DataView");
        }
        /// <summary>
        /// Each pair is a literal, and no name is computed from another. Here the singular key
        /// Country is paired with the plural CountriesView, so renaming either side never changes
        /// the other.
        /// </summary>
        KeyValuePair<string, string> c4577e59bb15c4f4aaab9a0e5db5cdaba()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Country", "AcombaPocoContext.Store.CountriesView");
        }
        KeyValuePair<string, string> c9c4ed10dad25ae427572484e923c91af()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Customer", "AcombaPocoContext.Store.CustomerView");
        }
        KeyValuePair<string, string> c8af0fe2df8f6d1f633e4cb49e88e9028()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("CustomerLanguage", "AcombaPocoContext.Store.CustomerLanguageView");
        }
        /// <summary>
        /// The value CustomerView_DataView also appears under the key CustomerView_DataView further
        /// down, so two different keys lead to the same Store name.
        /// </summary>
        KeyValuePair<string, string> c56197d38d83d9bc77a157bf9984a9bd2()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("CustomerViewEntity", "AcombaPocoContext.Store.CustomerView_DataView");
        }
        KeyValuePair<string, string> c41cdbed87ca7be182215d3639ef1e9f7()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DataView", "AcombaPocoContext.Store.DataView");
        }
        KeyValuePair<string, string> ce05f7ff86dead297bbc402b4e3ad5a7e()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentDataTypePoco", "AcombaPocoContext.Store.DocumentDataTypeView");
        }
        /// <summary>
        /// Keys ending in Poco point to Store names ending in View, such as DocumentPoco to
        /// DocumentView. This is only a pattern in the literals and is not a rule the code
        /// enforces.
        /// </summary>
        KeyValuePair<string, string> ce83544fb9c785cd4f2f6536e88540f6a()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentPoco", "AcombaPocoContext.Store.DocumentView");
        }
        KeyValuePair<string, string> c5c6b4873d7fc9af9f22c512b89c15a7d()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentTypeGroupPoco", "AcombaPocoContext.Store.DocumentTypeGroupView");
        }
        KeyValuePair<string, string> c35ae89437aa06f0296b3c1df76d87196()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentTypePoco", "AcombaPocoContext.Store.DocumentTypeView");
        }
        KeyValuePair<string, string> cd93e4c4d6487eabbea1052ca62453263()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentVersionPoco", "AcombaPocoContext.Store.DocumentVersionView");
        }
        KeyValuePair<string, string> c6bf5756057306043e33e0805f5160642()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("EntityPoco", "AcombaPocoContext.Store.EntityView");
        }
        KeyValuePair<string, string> cd7ae2e06d80d484f0de3c54d29e94008()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("FileNamePoco", "AcombaPocoContext.Store.FileNameView");
        }
        KeyValuePair<string, string> c5c1a9f6a408264035e94571766cb0d20()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("InProgressPOCO", "AcombaPocoContext.Store.InProgressView");
        }
        KeyValuePair<string, string> c5c7a850177287a9f7b237fa1c80f6b7d()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Language", "AcombaPocoContext.Store.LanguagesView");
        }
        /// <summary>
        /// The key UserPoco and the value LDAPLoginView share no part of their names, which shows
        /// that a value cannot be inferred from its key.
        /// </summary>
        KeyValuePair<string, string> c181d4ad3f3c1eaf8b737d5f3a6600b93()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("UserPoco", "AcombaPocoContext.Store.LDAPLoginView");
        }
        KeyValuePair<string, string> ca6d79fc0bfd1cc67d88b6745bef91148()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Location", "AcombaPocoContext.Store.Locations");
        }
        KeyValuePair<string, string> cbffd9a79388029277293f4795930d6e1()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("LogEntryPoco", "AcombaPocoContext.Store.LogEntryView");
        }
        /// <summary>
        /// Here the key equals the last segment of the value, MaxDocOrder in both places.
        /// </summary>
        KeyValuePair<string, string> cbda1ce44a8945eaa8630107e72d1b3fb()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("MaxDocOrder", "AcombaPocoContext.Store.MaxDocOrder");
        }
        KeyValuePair<string, string> c59f818afb4ddcbd2fee04829ce7ff6eb()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("OrderStatusPoco", "AcombaPocoContext.Store.OrderStatusView");
        }
        KeyValuePair<string, string> c99ed378c513c8d41450e3626fb6c5e7d()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Platforms", "AcombaPocoContext.Store.Platforms");
        }
        KeyValuePair<string, string> c08a006f69ff990dc75e3584368e648f0()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("PrinterPoco", "AcombaPocoContext.Store.PrinterView");
        }
        KeyValuePair<string, string> c5d98c0fca5f5863bb8bf709f12b446d3()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("PropertyPoco", "AcombaPocoContext.Store.PropertyView");
        }
        KeyValuePair<string, string> ce571883947875c526e45ca61325abe22()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("ReportWizardPoco", "AcombaPocoContext.Store.ReportWizardView");
        }
        KeyValuePair<string, string> c40e319c8afc12695ca5d5b79c2bad16c()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("RMStatus", "AcombaPocoContext.Store.RMStatusView");
        }
        KeyValuePair<string, string> c48226c793006a3692fbdb3fb8d022813()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("SaveFormatPoco", "AcombaPocoContext.Store.SaveFormatView");
        }
        KeyValuePair<string, string> c3a194d235c4d0827d539c752bf738146()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("UserAccessPoco", "AcombaPocoContext.Store.UserAccessView");
        }
        /// <summary>
        /// Builds the Entity SQL query text for AccountView_DataView by appending fixed lines in
        /// order. The result is returned with that name as its key, and no part of the text depends
        /// on input or state.
        /// </summary>
        KeyValuePair<string, string> c8aa80aae2f8517dc23b6ce666e778f61()
        {
            // 2147 is only the builder's starting buffer size. StringBuilder grows when appends go
            // past it, so editing the query text never truncates it and at most costs one
            // reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2147);
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The trailing
            // \n ends that comment, and without it the appended text that follows would become
            // part of the comment.
            builder.Append("SELECT VALUE -- Constructing AccountView_DataView\n");
            builder.Append("[AcombaPocoContext.AccountView_DataView]\n");
            builder.Append("FROM (\n");
            builder.Append("    SELECT VALUE -- Constructing AccountView_DataView\n");
            // Opens the outer AccountView_DataView constructor, and the next line opens the Store
            // AccountView constructor inside it. These two parentheses are closed, innermost
            // first, by the two lone ")" lines near the end.
            builder.Append("    [Edm_EntityMappingGeneratedViews.UpdateViews].[AcombaPocoContext.AccountView_DataView](\n");
            builder.Append("    [AcombaPocoContext.Store.AccountView](\n");
            builder.Append("    SELECT VALUE -- Constructing AccountView\n");
            // Passes twelve columns of store_AccountView as constructor arguments. Entity SQL type
            // constructors match arguments to properties by position, so this order must follow
            // the type's property order: ID is first, AcName second and
            // ShowZeroBalanceBackorderFlag twelfth.
            builder.Append("    [Edm_EntityMappingGeneratedViews.UpdateViews].[AcombaPocoContext.Store.AccountView]([store_AccountView].[ID], [store_AccountView].[AcName], [store_AccountView].[CtName], [store_AccountView].[Email], [store_AccountView].[TelephoneNumber], [store_AccountView].[Notes], [store_AccountView].[Division], [store_AccountView].[IsActive], [store_AccountView].[LastUpdated], [store_AccountView].[PrimaryInvoiceID], [store_AccountView].[OrderaBackordered], [store_AccountView].[ShowZeroBalanceBackorderFlag])\n");
            builder.Append("    FROM (\n");
            // The inner SELECT gives each column an alias equal to its own name. This lets the
            // constructor above refer to [store_AccountView].[X] for every column it lists.
            builder.Append("        SELECT \n");
            builder.Append("        [AccountView].[ID] AS [ID], \n");
            builder.Append("        [AccountView].[AcName] AS [AcName], \n");
            builder.Append("        [AccountView].[CtName] AS [CtName], \n");
            builder.Append("        [AccountView].[Email] AS [Email], \n");
            builder.Append("        [AccountView].[TelephoneNumber] AS [TelephoneNumber], \n");
            builder.Append("        [AccountView].[Notes] AS [Notes], \n");
            builder.Append("        [AccountView].[Division] AS [Division], \n");
            builder.Append("        [AccountView].[IsActive] AS [IsActive], \n");
            builder.Append("        [AccountView].[LastUpdated] AS [LastUpdated], \n");
            builder.Append("        [AccountView].[PrimaryInvoiceID] AS [PrimaryInvoiceID], \n");
            builder.Append("        [AccountView].[OrderaBackordered] AS [OrderaBackordered], \n");
            builder.Append("        [AccountView].[ShowZeroBalanceBackorderFlag] AS [ShowZeroBalanceBackorderFlag]\n");
            // Reads the AccountView table of the Store container. There is no WHERE clause, so
            // every row is projected.
            builder.Append("        FROM [AcombaPocoContext.Store].[AccountView] AS [AccountView]\n");
            // Closes the FROM opened just before the inner SELECT and names the derived table
            // store_AccountView, the alias the constructor arguments refer to.
            builder.Append("    ) AS [store_AccountView]\n");
            builder.Append("    )\n");
            builder.Append("    )\n");
            // Closes the outermost FROM opened at the start, leaving the opening and closing
            // parentheses balanced at four each.
            builder.Append(")\n");
            // The key AccountView_DataView matches the suffix of the value in the
            // AccountViewEntity pair.
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("AccountView_DataView", builder.ToString());
        }
        /// <summary>
        /// Unlike most keys, this one is the model namespace name rather than an entity name, and
        /// it is paired with the Store Account name.
        /// </summary>
        KeyValuePair<string, string> c58ffa72d8aebe3d665d57312bf37829f()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("AcombaPocoContext", "AcombaPocoContext.Store.Account");
        }
        /// <summary>
        /// Pairs DefaultView with the Store Activity table. The same table is read by the Activity
        /// query built further down.
        /// </summary>
        KeyValuePair<string, string> c6a9a963e268551f6c467f71d2d08344b()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DefaultView", "AcombaPocoContext.Store.Activity");
        }
        KeyValuePair<string, string> c5ac8eabda4bcd0a13c112b67f6dfa943()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Currency", "AcombaPocoContext.Store.Currencies");
        }
        /// <summary>
        /// Shares its value with the CustomerViewEntity pair, so the Store name
        /// CustomerView_DataView is reachable from two keys.
        /// </summary>
        KeyValuePair<string, string> c42e70b92c7b77cfab6b50f2dd4211212()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("CustomerView_DataView", "AcombaPocoContext.Store.CustomerView_DataView");
        }
        KeyValuePair<string, string> cf8cf7e7684e6e1614fe1948eb1bdddfa()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentAttribute", "AcombaPocoContext.Store.DocumentAttribute");
        }
        KeyValuePair<string, string> ceff39425d77c19f93013ce123a729671()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentAttributeValue", "AcombaPocoContext.Store.DocumentAttributeValue");
        }
        KeyValuePair<string, string> cbe5f3b3acef67c2160e32e6a5e706356()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentDataType", "AcombaPocoContext.Store.DocumentDataType");
        }
        KeyValuePair<string, string> cb5d99fd6c27d81772e5be6ea835e1901()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentType", "AcombaPocoContext.Store.DocumentType");
        }
        KeyValuePair<string, string> c051783ab8fcb5c9a30bf723766f523d5()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("DocumentTypeGroup", "AcombaPocoContext.Store.DocumentTypeGroup");
        }
        KeyValuePair<string, string> c78ef4565757b07d2829999d37afa00d6()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("EntityBackupsPoco", "AcombaPocoContext.Store.EntityBackups");
        }
        KeyValuePair<string, string> c55725f13d32aaaa81d9c778dd89c69c8()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("EntityHistory", "AcombaPocoContext.Store.EntityHistory");
        }
        KeyValuePair<string, string> cb89129d101d0fef2e89e48aa3375caae()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("EntityRelation", "AcombaPocoContext.Store.EntityRelation");
        }
        KeyValuePair<string, string> ca0d77f1843305a058d8da8800473f933()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("ExchangeRate", "AcombaPocoContext.Store.ExchangeRates");
        }
        KeyValuePair<string, string> c087c5475e5ab4f20a6c45f580215cd32()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("IgnoredFileName", "AcombaPocoContext.Store.IgnoredFileName");
        }
        KeyValuePair<string, string> c5253cbd07fc27066fb73c65bfe25d679()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("IndexContent", "AcombaPocoContext.Store.IndexContent");
        }
        KeyValuePair<string, string> c5c4179c87e6807a78e95d04a7fdf8580()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Logconfig", "AcombaPocoContext.Store.Logconfig");
        }
        KeyValuePair<string, string> c9044bc85555071a41918adc06dd02394()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("LogEntry", "AcombaPocoContext.Store.LogEntry");
        }
        KeyValuePair<string, string> c26ca6294f5cf8ac660aa6995359d4c88()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("OrderStatus", "AcombaPocoContext.Store.OrderStatus");
        }
        KeyValuePair<string, string> ca6de41376fc0e0b6751a3773b97f9ffd()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Printer", "AcombaPocoContext.Store.Printer");
        }
        KeyValuePair<string, string> c92d4cf84c4c7e1942c731d1bf494fa5b()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("ReportBuilder", "AcombaPocoContext.Store.ReportBuilder");
        }
        /// <summary>
        /// RMStatus is also the key of the earlier pair whose value is RMStatusView, while here its
        /// value is the Store RMStatus.
        /// </summary>
        KeyValuePair<string, string> c2e2e53ae3f98fbe1878ba12f4c9b4557()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("RMStatus", "AcombaPocoContext.Store.RMStatus");
        }
        KeyValuePair<string, string> c3fc1f296af55a3f5e86446bd52ff7830()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("SaveFormat", "AcombaPocoContext.Store.SaveFormat");
        }
        KeyValuePair<string, string> cb0c63e74541bbeea9b1a763947fd90cf()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("UserAccess", "AcombaPocoContext.Store.UserAccess");
        }
        /// <summary>
        /// Builds the Entity SQL query for Activity, following the same pattern as the
        /// AccountView_DataView builder but with one less level of nesting. The result is returned
        /// under the key Activity.
        /// </summary>
        KeyValuePair<string, string> c83780b026e23d0a6bf7114aa8c96322f()
        {
            // 2503 is again only a starting capacity for the builder. It is larger than the
            // AccountView one because this query lists 23 columns rather than 12, but the text
            // stays correct whatever its length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2503);
            builder.Append("SELECT VALUE -- Constructing Activity\n");
            // Opens the single outer Activity constructor, which wraps the inner SELECT VALUE
            // directly instead of using a FROM. It is closed by the final lone ")".
            builder.Append("[AcombaPocoContext.Activity](\n");
            builder.Append("SELECT VALUE -- Constructing Activity\n");
            // Passes 23 columns of store_Activity by position, from Code first to ChangeImpact
            // last. The order must match the property order of the Store Activity type, and each
            // name must match an alias in the SELECT below.
            builder.Append("[Edm_EntityMappingGeneratedViews.UpdateViews].[AcombaPocoContext.Store.Activity]([store_Activity].[Code], [store_Activity].[Description], [store_Activity].[IsActive], [store_Activity].[RabatPercent], [store_Activity].[RabatMoney], [store_Activity].[EndDate], [store_Activity].[Plan], [store_Activity].[Total], [store_Activity].[TotalCost], [store_Activity].[ActualProfit], [store_Activity].[ExpectActualProfit], [store_Activity].[Balance], [store_Activity].[CurrencyCode], [store_Activity].[ActivityType], [store_Activity].[Medium], [store_Activity].[Status], [store_Activity].[Owner], [store_Activity].[DiscountGroup], [store_Activity].[StartDate], [store_Activity].[State], [store_Activity].[KPIStatus], [store_Activity].[LastUpdated], [store_Activity].[ChangeImpact])\n");
            builder.Append("FROM (\n");
            builder.Append("SELECT \n");
            // Each alias repeats its column name, so the constructor's [store_Activity].[Name]
            // references resolve. Renaming an alias here also requires changing the matching
            // argument above.
            builder.Append("[Activity].[Code] AS [Code], \n");
            builder.Append("[Activity].[Description] AS [Description], \n");
            builder.Append("[Activity].[IsActive] AS [IsActive], \n");
            builder.Append("[Activity].[RabatPercent] AS [RabatPercent], \n");
            builder.Append("[Activity].[RabatMoney] AS [RabatMoney], \n");
            builder.Append("[Activity].[EndDate] AS [EndDate], \n");
            builder.Append("[Activity].[Plan] AS [Plan], \n");
            builder.Append("[Activity].[Total] AS [Total], \n");
            builder.Append("[Activity].[TotalCost] AS [TotalCost], \n");
            builder.Append("[Activity].[ActualProfit] AS [ActualProfit], \n");
            builder.Append("[Activity].[ExpectActualProfit] AS [ExpectActualProfit], \n");
            builder.Append("[Activity].[Balance] AS [Balance], \n");
            builder.Append("[Activity].[CurrencyCode] AS [CurrencyCode], \n");
            builder.Append("[Activity].[ActivityType] AS [ActivityType], \n");
            builder.Append("[Activity].[Medium] AS [Medium], \n");
            builder.Append("[Activity].[Status] AS [Status], \n");
            builder.Append("[Activity].[Owner] AS [Owner], \n");
            builder.Append("[Activity].[DiscountGroup] AS [DiscountGroup], \n");
            builder.Append("[Activity].[StartDate] AS [StartDate], \n");
            builder.Append("[Activity].[State] AS [State], \n");
            builder.Append("[Activity].[KPIStatus] AS [KPIStatus], \n");
            builder.Append("[Activity].[LastUpdated] AS [LastUpdated], \n");
            builder.Append("[Activity].[ChangeImpact] AS [ChangeImpact]\n");
            // Reads every row of the Store Activity table, the same table named in the DefaultView
            // pair.
            builder.Append("FROM [AcombaPocoContext.Store].[Activity] AS [Activity]\n");
            // Names the derived table store_Activity, the alias the constructor arguments use, and
            // closes the FROM.
            builder.Append(") AS [store_Activity]\n");
            // Closes the Activity constructor, bringing the opening and closing parentheses to two
            // each.
            builder.Append(")\n");
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Activity", builder.ToString());
        }
        /// <summary>
        /// Returns the key Activity1 with a single fixed word as its value. Unlike the two builders
        /// above, this value contains no Entity SQL.
        /// </summary>
        KeyValuePair<string, string> c7b25d74576d099a4aa961190a1ea0675()
        {
            return new System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>("Activity1", "VIEW_DEFINITION");
        }
    }
}
