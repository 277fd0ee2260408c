/*
 * Supplies mapping views for the CallbackLogEntry entity as pairs of extent name and view text,
 * inside a partial class derived from EntityViewContainer. Each private method builds one view and
 * returns it as a KeyValuePair. Most do this by appending fixed fragments to a local
 * StringBuilder. No method touches shared state, so they can run in any order. Three methods
 * return text for CodeFirstDatabaseSchema.CallbackLogEntrySet: a plain read of
 * [dbo].CallbackLogEntries, and two hinted, filtered reads. One relates the CallbackLogEntry_both
 * name to that set by equal Id. The last two build the
 * Acomba.ModelStoreContainer.CallbackLogEntries view by joining the set back to the table.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : EntityViewContainer
    {
        /// <summary>
        /// Builds a CallbackLogEntrySet view of active rows only, read through table hints. The 17
        /// stored columns are packed into one row value named CallbackLogEntry_both, and the
        /// outermost SELECT returns it as CallbackLogEntry.
        /// </summary>
        private KeyValuePair<string, string> cfbab1266d616dc94dff9ce0867f3b8bb()
        {
            // The capacity is only a starting size. StringBuilder grows when the appended text is
            // longer, so editing the fragments below cannot cut the view short.
            var sb = new System.Text.StringBuilder(3292);
            // Append returns the same builder, so sb0 through sb9 all refer to sb and are never
            // read. The view is whatever has been appended, in call order, when ToString runs.
            var sb0 = sb.Append("SELECT VALUE -- Constructing ");
            // The name appended after "-- Constructing" sits in a line comment, which the \r\n at
            // the start of the next fragment closes. Removing that \r\n would turn the following
            // expression into comment text.
            var sb1 = sb.Append("CallbackLogEntry");
            // Fragments break mid-expression: this one ends with FROM ExtentK, and the next
            // supplies the opening parenthesis. The pieces only form valid text when appended in
            // exactly this order.
            var sb2 = sb.Append("\r\nREPF(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry])\r\nFROM (\r\n    SELECT REPF(ExtentK.[WELMEVEX.Acomba.Entities.CallbackLogEntry_both])-- Constructing EntityRefExpr\r\n    FROM ExtentK");
            // T2 yields, for each row, the key of the projected CallbackLogEntry value, the
            // CallbackLogEntry_both row value itself, and a constant TRUE _from0 column.
            var sb3 = sb.Append("(\r\n    SELECT PK(T2.[WELMEVEX.Acomba.Entities.CallbackLogEntry]), T2.[WELMEVEX.Acomba.Entities.CallbackLogEntry_both], TRUE AS _from0\r\n        FROM (SELECT -- Constructing Project\r\n            ExtentK.[WELMEVEX.Acomba.Entities.CallbackLogEntry_both] AS [WELMEVEX.Acomba.Entities.CallbackLogEntry]\r\n            FROM ExtentK");
            var sb4 = sb.Append("(\r\n    SELECT PK(CallbackLogEntries.[Id]), VALUE -- Constructing ");
            var sb5 = sb.Append("UnMaterializedCallbackLogEntry");
            // These same 17 columns, in this same order, make up the ROW projections in the second
            // CallbackLogEntrySet method below. Adding or removing a column there and not here
            // makes the two views differ in shape.
            var sb6 = sb.Append("\r\nROW(ExtentK.[Id],CallbackLogEntries.[PartitionId],CallbackLogEntries.[Active],CallbackLogEntries.[CreatedBy],CallbackLogEntries.[CreatedOn],CallbackLogEntries.[UpdatedBy],CallbackLogEntries.[UpdatedOn],CallbackLogEntries.[ObjectVersion],CallbackLogEntries.[RefId],CallbackLogEntries.[Outcome],CallbackLogEntries.[OperationType],CallbackLogEntries.[Request],CallbackLogEntries.[Response],CallbackLogEntries.[Exception],CallbackLogEntries.[AddInfo],CallbackLogEntries.[AddInfo3],CallbackLogEntries.[Timestamp]) AS [WELMEVEX.Acomba.Entities.CallbackLogEntry_both]");
            // Rows are filtered on Active = 1 inside the extent and again in the outer WHERE.
            // NOLOCK reads without shared locks, so rows from open transactions can be returned.
            var sb7 = sb.Append("\r\nFROM (CallbackLogEntries AS CallbackLogEntries WITH (NOLOCK, FORCESCAN, INDEX=[uxCallbackLog_RefId_OperationType])) AS ExtentK\r\n        WHERE ExtentK.[Active] = 1\r\n    )\r\n     AS ExtentK) AS T2\r\n        WHERE (T2.[Active] = 1)\r\n    )\r\n     AS ExtentK");
            // Closes the "FROM (" opened by the third fragment.
            var sb8 = sb.Append("\r\n)");
            // Names the finished subquery EntityRefExpr, the alias the third fragment's
            // REPF(EntityRefExpr...) selects from.
            var sb9 = sb.Append(" AS EntityRefExpr");
            // Two other methods in this class return this same key with different text: the NOT
            // exists variant and the single-constant read of the table.
            return new KeyValuePair<string, string>("CodeFirstDatabaseSchema.CallbackLogEntrySet", sb.ToString());
        }
        /// <summary>
        /// Builds a second view for the same CallbackLogEntrySet key, filtered through a NOT exists
        /// test.
        /// </summary>
        private KeyValuePair<string, string> caa9ae5c232d7edc9b2f5601bd4808d29()
        {
            // As above, the capacity only sizes the first allocation, and the builder still grows
            // past it.
            var sb = new System.Text.StringBuilder(3306);
            // Unlike the first method, this Append's result is not kept. That changes nothing,
            // since every Append writes to the same builder.
            sb.Append("SELECT VALUE -- Constructing ");
            var sb0 = sb.Append("CallbackLogEntry");
            sb.Append("\r\nREPF(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry])\r\nFROM (\r\n    SELECT REPF(ExtentK.[WELMEVEX.Acomba.Entities.CallbackLogEntry_both])-- Constructing EntityRefExpr\r\n    FROM ExtentK");
            var sb1 = sb.Append("(\r\n    SELECT PK(T3.[WELMEVEX.Acomba.Entities.CallbackLogEntry]), T3.[WELMEVEX.Acomba.Entities.CallbackLogEntry_both], TRUE AS _from0\r\n        FROM (SELECT -- Constructing Project\r\n            ExtentK.[WELMEVEX.Acomba.Entities.CallbackLogEntry_both] AS [WELMEVEX.Acomba.Entities.CallbackLogEntry]\r\n            FROM ExtentK");
            var sb2 = sb.Append("(\r\n    SELECT PK(CallbackLogEntries.[Id]), VALUE -- Constructing ");
            var sb3 = sb.Append("UnMaterializedCallbackLogEntry");
            var sb4 = sb.Append("\r\nROW(ExtentK.[Id],CallbackLogEntries.[PartitionId],CallbackLogEntries.[Active],CallbackLogEntries.[CreatedBy],CallbackLogEntries.[CreatedOn],CallbackLogEntries.[UpdatedBy],CallbackLogEntries.[UpdatedOn],CallbackLogEntries.[ObjectVersion],CallbackLogEntries.[RefId],CallbackLogEntries.[Outcome],CallbackLogEntries.[OperationType],CallbackLogEntries.[Request],CallbackLogEntries.[Response],CallbackLogEntries.[Exception],CallbackLogEntries.[AddInfo],CallbackLogEntries.[AddInfo3],CallbackLogEntries.[Timestamp]) AS [WELMEVEX.Acomba.Entities.CallbackLogEntry_both]");
            // The hinted extent here has no Active filter of its own. FORCESCAN together with the
            // INDEX hint asks SQL Server to scan the named index. Rows of T3 are kept only when
            // the NOT exists subquery returns no row, so inactive rows pass whenever that subquery
            // is empty.
            var sb5 = sb.Append("\r\nFROM (CallbackLogEntries AS CallbackLogEntries WITH (NOLOCK, FORCESCAN, INDEX=[uxCallbackLog_RefId_OperationType])) AS ExtentK\r\n    )\r\n     AS ExtentK) AS T3\r\n        WHERE ((NOT exists(\r\n            SELECT 0 AS [C1]\r\n            FROM (SELECT PK(T1.[WELMEVEX.Acomba.Entities.CallbackLogEntry_Entity]), EntRef(POSGEN -- Constructing Entity and PropertyList\r\n(T1.[WELMEVEX.Acomba.Entities.CallbackLogEntry_Entity]), VALUE -- Constructing ");
            var sb6 = sb.Append("WELMEVEX_Acomba_Entities_CallbackLogEntry");
            // Besides the entity value, T1 carries an IsType0 flag and copies of PartitionId,
            // CreatedBy, CreatedOn, UpdatedBy, UpdatedOn and Timestamp.
            var sb7 = sb.Append("\r\nROW(T1.[Id],T1.[PartitionId],T1.[Active],T1.[CreatedBy],T1.[CreatedOn],T1.[UpdatedBy],T1.[UpdatedOn],T1.[ObjectVersion],T1.[RefId],T1.[Outcome],T1.[OperationType],T1.[Request],T1.[Response],T1.[Exception],T1.[AddInfo],T1.[AddInfo3],T1.[Timestamp]) AS [WELMEVEX.Acomba.Entities.CallbackLogEntry_Entity])) AS [WELMEVEX.Acomba.Entities.CallbackLogEntry_Entity], T1.[WELMEVEX.Acomba.Entities.CallbackLogEntry_Entity_IsType0] AS [WELMEVEX.Acomba.Entities.CallbackLogEntry_Entity_IsType0], T1.[PartitionId], T1.[CreatedBy], T1.[CreatedOn], T1.[UpdatedBy], T1.[UpdatedOn], T1.[Timestamp]\r\n                FROM (SELECT -- Constructing Project\r\n                    PK(CallbackLogEntriesRow.[Id]), VALUE -- Constructing ");
            var sb8 = sb.Append("UnMaterializedCallbackLogEntry");
            // The subquery reads [dbo].CallbackLogEntries with NOLOCK only, without FORCESCAN or
            // the index hint. It never refers to T3, so its answer is the same for every T3 row.
            // With @p__linq__3 = "A" and @p__linq__4 = "B", OperationType cannot equal both, so
            // the subquery is empty and all rows pass. With both "A", any active row of partition
            // @p__linq__2 with type "A" removes every row. The repeated Active = 1 test changes
            // nothing.
            var sb9 = sb.Append("\r\nROW(CallbackLogEntriesRow.[Id],CallbackLogEntriesRow.[PartitionId],CallbackLogEntriesRow.[Active],CallbackLogEntriesRow.[CreatedBy],CallbackLogEntriesRow.[CreatedOn],CallbackLogEntriesRow.[UpdatedBy],CallbackLogEntriesRow.[UpdatedOn],CallbackLogEntriesRow.[ObjectVersion],CallbackLogEntriesRow.[RefId],CallbackLogEntriesRow.[Outcome],CallbackLogEntriesRow.[OperationType],CallbackLogEntriesRow.[Request],CallbackLogEntriesRow.[Response],CallbackLogEntriesRow.[Exception],CallbackLogEntriesRow.[AddInfo],CallbackLogEntriesRow.[AddInfo3],CallbackLogEntriesRow.[Timestamp]) AS [WELMEVEX.Acomba.Entities.CallbackLogEntry_Entity], CallbackLogEntriesRow.[PartitionId] AS [PartitionId], CallbackLogEntriesRow.[CreatedBy] AS [CreatedBy], CallbackLogEntriesRow.[CreatedOn] AS [CreatedOn], CallbackLogEntriesRow.[UpdatedBy] AS [UpdatedBy], CallbackLogEntriesRow.[UpdatedOn] AS [UpdatedOn], CallbackLogEntriesRow.[Timestamp] AS [Timestamp], CallbackLogEntriesRow.[Id], CallbackLogEntriesRow.[Timestamp], TRUE AS _from0\r\nFROM (\r\n    SELECT CallbackLogEntries.[Id], CallbackLogEntries.[PartitionId], CallbackLogEntries.[Active], CallbackLogEntries.[CreatedBy], CallbackLogEntries.[CreatedOn], CallbackLogEntries.[UpdatedBy], CallbackLogEntries.[UpdatedOn], CallbackLogEntries.[ObjectVersion], CallbackLogEntries.[RefId], CallbackLogEntries.[Outcome], CallbackLogEntries.[OperationType], CallbackLogEntries.[Request], CallbackLogEntries.[Response], CallbackLogEntries.[Exception], CallbackLogEntries.[AddInfo], CallbackLogEntries.[AddInfo3], CallbackLogEntries.[Timestamp]\r\n    FROM [dbo].[CallbackLogEntries] AS CallbackLogEntries WITH (NOLOCK)\r\n) AS CallbackLogEntriesRow) AS T1\r\n                WHERE ((CallbackLogEntriesRow.[PartitionId] = @p__linq__2) AND (CallbackLogEntriesRow.[OperationType] = @p__linq__3)) AND (CallbackLogEntriesRow.[OperationType] = @p__linq__4) AND (CallbackLogEntriesRow.[Active] = 1) AND (CallbackLogEntriesRow.[Active] = 1)\r\n            )\r\n    ) AS ExtentK");
            // Closes the "FROM (" opened by the second appended fragment.
            var sb10 = sb.Append("\r\n)");
            // Supplies the EntityRefExpr alias that the opening REPF(EntityRefExpr...) selects
            // from.
            var sb11 = sb.Append(" AS EntityRefExpr");
            // Shares its key with the other two CallbackLogEntrySet methods. Only the WHERE clause
            // and the hints on the extent make this text differ from the first method's.
            return new KeyValuePair<string, string>("CodeFirstDatabaseSchema.CallbackLogEntrySet", sb.ToString());
        }
        /// <summary>
        /// Unlike the two builder-based views with the same key, this one has no table hints and no
        /// Active filter, so it exposes every stored row. Its text is a single constant rather than
        /// appended fragments.
        /// </summary>
        private KeyValuePair<string, string> c988bde0da155197b36bb5e933b6a2342()
        {
            // Reads the [dbo].CallbackLogEntries store table, the one the update views below join.
            return new KeyValuePair<string, string>("CodeFirstDatabaseSchema.CallbackLogEntrySet", "SELECT VALUE -- Constructing CallbackLogEntry\r\nEntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]\r\n    FROM (\r\n    SELECT VALUE ExtentK.[WELMEVEX.Acomba.Entities.CallbackLogEntry_both] -- Constructing EntityRefExpr\r\n    FROM [dbo].CallbackLogEntries AS ExtentK\r\n)\r\n AS EntityRefExpr\r\n");
        }
        /// <summary>
        /// Defines CallbackLogEntry_both as a constraint that pairs an EntityRefExpr
        /// CallbackLogEntry with a CallbackLogEntrySet member when their Id values are equal.
        /// </summary>
        private KeyValuePair<string, string> cc3772ba63ad0c888cd522060088f3c21()
        {
            return new KeyValuePair<string, string>("WELMEVEX.Acomba.Entities.CallbackLogEntry_both", "CONSTRAINED(BPF(lift(expbox(EntityRefExpr.WELMEVEX.Acomba.Entities.CallbackLogEntry)), lift(expbox(CodeFirstDatabaseSchema.CallbackLogEntrySet)), (EntityRefExpr.WELMEVEX.Acomba.Entities.CallbackLogEntry.Id = CodeFirstDatabaseSchema.CallbackLogEntrySet.Id)))");
        }
        /// <summary>
        /// Builds the view for the Acomba.ModelStoreContainer.CallbackLogEntries extent. Each
        /// CallbackLogEntrySet member becomes a reference on its Id, which is left outer joined to
        /// [dbo].CallbackLogEntries. Members with no matching stored row still appear, with NULL in
        /// the table's columns.
        /// </summary>
        private KeyValuePair<string, string> cf8091289362a3d61e489c6658a57dc9d()
        {
            // The capacity is a starting size only. The long column list below may exceed it, and
            // the builder then grows.
            var sb = new System.Text.StringBuilder(2976);
            // SELECT has no VALUE here, so the view returns the column tuple that the following
            // fragments list, not a single row value.
            var sb0 = sb.Append("SELECT  -- Constructing ");
            var sb1 = sb.Append("CallbackLogEntry");
            // When the outer join finds no stored row, ID(...) is NULL and every column becomes
            // NULL cast to that column's store type, so each such cast must keep the column's
            // type. Timestamp is turned into text by CONVERT style 1, which gives a
            // 0x-prefixed hex string. An eight-byte rowversion gives 2 + 16 = 18 characters,
            // within the default length of 30 for NVARCHAR given without a size. The CASE that
            // compares the partition value gives 1 when it equals @p__linq__0 and 0 when it
            // differs from @p__linq__1. It gives NULL when it equals @p__linq__1 but not
            // @p__linq__0.
            var sb2 = sb.Append("(\r\nID(ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry])), ID(ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry])), CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END IS NULL) THEN CAST(NULL AS varchar(128)) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS bit) ELSE Ref.[Active] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS bit) ELSE Ref.[Active] END IS NULL) THEN CAST(NULL AS bit) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS bit) ELSE Ref.[Active] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[CreatedBy] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[CreatedBy] END IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[CreatedBy] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS datetime2) ELSE Ref.[CreatedOn] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[UpdatedBy] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[UpdatedBy] END IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[UpdatedBy] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS datetime2) ELSE Ref.[UpdatedOn] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE ID(Ref.[ObjectVersion]) END, CASE WHEN (ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END) = @p__linq__0) THEN CAST(1 AS bit) WHEN (NOT (ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END) = @p__linq__1)) THEN CAST(0 AS bit) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(50)) ELSE Ref.[RefId] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(64)) ELSE Ref.[Outcome] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(64)) ELSE Ref.[OperationType] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Request] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Request] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Response] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Response] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Exception] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Exception] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo3] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo3] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS rowversion) ELSE Ref.[Timestamp] END IS NULL) THEN CAST(NULL AS nvarchar(max)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(max)) ELSE CONVERT(NVARCHAR, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS rowversion) ELSE Ref.[Timestamp] END, 1) END END)\r\nFROM (\r\n    SELECT ");
            // REF wraps ExtentA.[Id] into the reference that every column expression tests, and
            // the join condition compares ID() of that reference with Ref.[Id].
            var sb3 = sb.Append("\r\nREF(ExtentA.[Id], [Edm.Char], Edm)");
            // This alias is the member name the column expressions and the join condition read as
            // EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry].
            var sb4 = sb.Append(" AS [WELMEVEX.Acomba.Entities.CallbackLogEntry]");
            // Each column pairs with a CASE; for PartitionId the second copy wraps the first in
            // ID() behind a NULL check, so a NULL first copy gives a NULL second copy. For Request
            // through AddInfo3 both CASE branches yield the same inner expression, so the value
            // equals the inner CASE. The LEFT OUTER JOIN keeps set members that have no stored
            // row.
            var sb5 = sb.Append(" -- Constructing EntityRefExpr\r\n    FROM [CodeFirstDatabaseSchema].CallbackLogEntrySet AS ExtentA\r\n) AS EntityRefExpr LEFT OUTER JOIN [dbo].CallbackLogEntries AS Ref ON ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) = Ref.[Id]");
            // The next method returns this same key.
            return new KeyValuePair<string, string>("Acomba.ModelStoreContainer.CallbackLogEntries", sb.ToString());
        }
        /// <summary>
        /// Appends the same fragments in the same order as the method above, so it returns the same
        /// key and the same view text. Only the starting capacity differs, and editing one method
        /// leaves the other unchanged.
        /// </summary>
        private KeyValuePair<string, string> cb6b9a9aa465cbec168415fd56d555f5a()
        {
            // Starting capacity only; it sets no limit on the view text.
            var sb = new System.Text.StringBuilder(2990);
            var sb0 = sb.Append("SELECT  -- Constructing ");
            var sb1 = sb.Append("CallbackLogEntry");
            // The result of this Append is not kept, unlike the matching step above, but the text
            // still goes into sb.
            sb.Append("(\r\nID(ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry])), ID(ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry])), CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END IS NULL) THEN CAST(NULL AS varchar(128)) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS bit) ELSE Ref.[Active] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS bit) ELSE Ref.[Active] END IS NULL) THEN CAST(NULL AS bit) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS bit) ELSE Ref.[Active] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[CreatedBy] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[CreatedBy] END IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[CreatedBy] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS datetime2) ELSE Ref.[CreatedOn] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[UpdatedBy] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[UpdatedBy] END IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(256)) ELSE Ref.[UpdatedBy] END) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS datetime2) ELSE Ref.[UpdatedOn] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE ID(Ref.[ObjectVersion]) END, CASE WHEN (ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END) = @p__linq__0) THEN CAST(1 AS bit) WHEN (NOT (ID(CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS varchar(128)) ELSE Ref.[PartitionId] END) = @p__linq__1)) THEN CAST(0 AS bit) END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(50)) ELSE Ref.[RefId] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(64)) ELSE Ref.[Outcome] END, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(64)) ELSE Ref.[OperationType] END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Request] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Request] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Response] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Response] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Exception] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[Exception] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo3] END IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(655360)) ELSE Ref.[AddInfo3] END END, CASE WHEN (CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS rowversion) ELSE Ref.[Timestamp] END IS NULL) THEN CAST(NULL AS nvarchar(max)) ELSE CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS nvarchar(max)) ELSE CONVERT(NVARCHAR, CASE WHEN (ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) IS NULL) THEN CAST(NULL AS rowversion) ELSE Ref.[Timestamp] END, 1) END END)\r\nFROM (\r\n    SELECT ");
            var sb2 = sb.Append("\r\nREF(ExtentA.[Id], [Edm.Char], Edm)");
            var sb3 = sb.Append(" AS [WELMEVEX.Acomba.Entities.CallbackLogEntry]");
            // As in the method above, the LEFT OUTER JOIN on Id keeps set members that have no
            // stored row.
            var sb4 = sb.Append(" -- Constructing EntityRefExpr\r\n    FROM [CodeFirstDatabaseSchema].CallbackLogEntrySet AS ExtentA\r\n) AS EntityRefExpr LEFT OUTER JOIN [dbo].CallbackLogEntries AS Ref ON ID(EntityRefExpr.[WELMEVEX.Acomba.Entities.CallbackLogEntry]) = Ref.[Id]");
            // Because this pair equals the one from the method above, this extent name gets the
            // same view from either method.
            return new KeyValuePair<string, string>("Acomba.ModelStoreContainer.CallbackLogEntries", sb.ToString());
        }
    }
}
