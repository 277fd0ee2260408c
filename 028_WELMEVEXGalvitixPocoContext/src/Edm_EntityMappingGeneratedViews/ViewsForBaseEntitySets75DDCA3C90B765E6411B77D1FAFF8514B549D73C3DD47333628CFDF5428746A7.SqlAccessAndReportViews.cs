/*
 * Supplies Entity Framework with mapping views: each private GenerateView method returns a
 * key/value pair whose key names a CodeFirstDatabase entity set and whose value is Entity SQL text
 * that builds that set's entities from columns read through an alias named Extent1. Long views are
 * assembled in a StringBuilder from fragments appended in a fixed order, while short ones are
 * returned as one concatenated string literal. The methods share no state and none calls another,
 * so they can run in any order and the returned text is their only output. Most views wrap the key
 * column in CAST and then UPCAST to a matching Key type, and several fill properties that have no
 * column with typed NULL casts or literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// <para>Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 builds mapping views that will be used by 
    /// Entity Framework for this application.</para>
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : global::System.Data.Mapping.EntityViewContainer
    {
        
        #region View Mapping SqlAccessPrivilege (CodeFirstDatabase.AcSecctober.SqlAccessPrivilege)
        /// <summary>
        /// Builds the view for the SqlAccessPrivilege set in two halves: an inner query that
        /// constructs a CodeFirstDatabase.AcSecctober.SqlAccessPrivilege row as P1 from every
        /// column of dbo.SqlAccessPrivilege, then an outer query that reads those fields back
        /// through [P1].[Reference].
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView0()
        {
            // The number is only the builder's starting capacity; if the appended text runs
            // longer, the buffer grows, so editing the view does not require changing it.
            global::System.Text.StringBuilder viewGenerator = new global::System.Text.StringBuilder(3278);
            viewGenerator.Append("            ");
            // Fragments split identifiers across Append calls, for example "AcSecct" here and
            // "ober" in the next call join into one type name, so the calls must stay in this
            // order and unchanged or the names in the view break.
            viewGenerator.Append("            SELECT VALUE -- Constructing SqlAccessPrivilege(CodeFirstDatabase.AcSecctober.SqlAccessPrivilege)\r\n   " +
                    "         [CodeFirstDatabase.AcSecct");
            viewGenerator.Append("ober.SqlAccessPrivilege](\r\n ");
            // The eleven columns are passed positionally to the type constructor, so their order
            // must match the property order of the constructed type; inserting or swapping one
            // shifts every later value into the wrong property.
            viewGenerator.Append("                    [Extent1].[Id], \r\n                   [Extent1].[RoleCode], \r\n               " +
                    "    [Extent1].[TableName], \r\n                    [Extent1].[ColumnName], \r\n      " +
                    "              [Extent1].[PrivilegeCode], \r\n                    [Extent1].[CreateU" +
                    "serId], \r\n                    [Extent1].[CreateTimestamp], \r\n                    [E" +
                    "xtent1].[UpdateUserId], \r\n                    [Extent1].[UpdateTimestamp], \r\n       " +
                    "             [Extent1].[DeleteUserId], \r\n                    [Extent1].[DeleteTimes" +
                    "tamp]) AS [P1]\r\n                    FROM [dbo].[SqlAccessPrivilege] AS [Extent1])\r\n    ");
            viewGenerator.Append("        ");
            // Constructs the entity by position again: Id is cast to int and wrapped in UPCAST to
            // SqlAccessPrivilegeKey, and the other ten fields follow in the same order as the
            // inner query, each read from [P1].[Reference].
            viewGenerator.Append("            SELECT VALUE --> New CodeFirstDatabase.AcSecction.SqlAccessPrivilege\r\n       " +
                    "         [CodeFirstDatabase.AcSecction.SqlAccessPrivilege](UPCAST(CAST([P1].[Refer" +
                    "ence].[Id] AS int), CodeFirstDatabase.AcSecction.SqlAccessPrivilegeKey), [P1].[Re" +
                    "ference].[RoleCode], [P1].[Reference].[TableName], [P1].[Reference].[ColumnName]" +
                    ", [P1].[Reference].[PrivilegeCode], [P1].[Reference].[CreateUserId], [P1].[Referen" +
                    "ce].[CreateTimestamp], [P1].[Reference].[UpdateUserId], [P1].[Reference].[UpdateT" +
                    "imestamp], [P1].[Reference].[DeleteUserId], [P1].[Reference].[DeleteTimestamp])\r\n" +
                    "            FROM [");
            // Text appended right after "FROM [" above, so this repeated constructor query
            // supplies the source that the outer SELECT reads from.
            viewGenerator.Append("                SELECT VALUE -- Constructing SqlAccessPrivilege(CodeFirst" +
                    "Database.AcSecctober.SqlAccessPrivilege)\r\n                     [CodeFirstDatabase.Ac" +
                    "Secct");
            viewGenerator.Append("ober.SqlAccessPrivilege](\r\n                    ");
            // Repeats the column list of the first inner query exactly; a column added to one copy
            // but not the other would make the two disagree.
            viewGenerator.Append("         [Extent1].[Id], \r\n                           [Extent1].[" +
                    "RoleCode], \r\n                            [Extent1].[TableName], \r\n                " +
                    "            [Extent1].[ColumnName], \r\n                            [Extent1].[Privile" +
                    "geCode], \r\n                            [Extent1].[CreateUserId], \r\n                           " +
                    " [Extent1].[CreateTimestamp], \r\n                            [Extent1].[UpdateUserId]" +
                    ", \r\n                            [Extent1].[UpdateTimestamp], \r\n                       " +
                    "     [Extent1].[DeleteUserId], \r\n                            [Extent1].[DeleteTimes" +
                    "tamp]) AS [P1]\r\n                            FROM [dbo].[SqlAccessPrivilege] AS [Exten" +
                    "t1])");
            viewGenerator.Append("        ");
            // The key is the entity-set name under which the view is returned; it names the
            // AcSecction type that the outer query constructs.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.AcSecction.SqlAccessPrivilege", viewGenerator.ToString());
        }

        #endregion

        #region View Mapping SqlAccessType (CodeFirstDatabase.AcSecctober.SqlAccessType)
        /// <summary>
        /// Builds the SqlAccessType view the same way as the access-privilege view, but over only
        /// eight columns: Id, Name and the six create, update and delete audit fields.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView1()
        {
            // Starting capacity only; longer text grows the buffer.
            global::System.Text.StringBuilder viewGenerator = new global::System.Text.StringBuilder(3292);
            viewGenerator.Append("            ");
            // Inner query constructing a CodeFirstDatabase.AcSecctober.SqlAccessType value as P1
            // from dbo.SqlAccessType, with constructor arguments in column order.
            viewGenerator.Append("            SELECT VALUE -- Constructing SqlAccessType(CodeFirstDatabase.AcSecctober.SqlAccessTy" +
                    "pe)\r\n                    [CodeFirstDatabase.AcSecctober.SqlAccessType](\r\n      " +
                    "                    [Extent1].[Id], \r\n    ");
            viewGenerator.Append("                [Extent1].[Name], \r\n                        [Extent1].[Create" +
                    "UserId], \r\n                        [Extent1].[CreateTimestamp], \r\n                     " +
                    "   [Extent1].[UpdateUserId], \r\n                        [Extent1].[UpdateTimestamp]" +
                    ", \r\n                        [Extent1].[DeleteUserId], \r\n                        [Extent1" +
                    "].[DeleteTimestamp]) AS [P1]\r\n                        FROM [dbo].[SqlAccessType] AS [Ex" +
                    "tent1])\r\n            ");
            viewGenerator.Append("    ");
            // Outer constructor: Id is cast to int and wrapped in UPCAST to SqlAccessTypeKey, then
            // Name and the six audit fields follow from [P1].[Reference] in the same order as the
            // inner list.
            viewGenerator.Append("            SELECT VALUE --> New CodeFirstDatabase.AcSecction.SqlAccessType\r\n           " +
                    "     [CodeFirstDatabase.AcSecction.SqlAccessType](UPCAST(CAST([P1].[Reference].[Id]" +
                    " AS int), CodeFirstDatabase.AcSecction.SqlAccessTypeKey), [P1].[Reference].[Name]" +
                    ", [P1].[Reference].[CreateUserId], [P1].[Reference].[CreateTimestamp], [P1].[Refe" +
                    "rence].[UpdateUserId], [P1].[Reference].[UpdateTimestamp], [P1].[Reference].[Dele" +
                    "teUserId], [P1].[Reference].[DeleteTimestamp])\r\n                FROM [");
            // Appended directly after "FROM [" so it forms the source of the outer query; its
            // columns must track the first inner query.
            viewGenerator.Append("                    SELECT VALUE -- Constructing SqlAccessType(CodeFirstD" +
                    "atabase.AcSecctober.SqlAccessType)\r\n                            [CodeFirstDatab" +
                    "ase.AcSecctober.SqlAccessType](\r\n                                    [Extent1].[Id], \r\n                           ");
            viewGenerator.Append("         [Extent1].[Name], \r\n                                    [Extent" +
                    "1].[CreateUserId], \r\n                                    [Extent1].[CreateTimesta" +
                    "mp], \r\n                                    [Extent1].[UpdateUserId], \r\n             " +
                    "                       [Extent1].[UpdateTimestamp], \r\n                             " +
                    "       [Extent1].[DeleteUserId], \r\n                                    [Extent1].[D" +
                    "eleteTimestamp]) AS [P1]\r\n                                    FROM [dbo].[SqlAccessT" +
                    "ype] AS [Extent1])");
            viewGenerator.Append("    ");
            // Pairs the CodeFirstDatabase.AcSecction.SqlAccessType set name with the assembled
            // text.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.AcSecction.SqlAccessType", viewGenerator.ToString());
        }

        #endregion

        #region View Mapping ReportsTo (CodeFirstDatabase.AcSystem.ReportsTo)
        /// <summary>
        /// Returns the pair of entity-set name and view text for ReportsTo. Unlike the two access
        /// views, the first argument here is ToUserId rather than Id.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView2()
        {
            // Starting capacity only; exceeding it just grows the buffer.
            global::System.Text.StringBuilder viewGenerator = new global::System.Text.StringBuilder(2110);
            // The inner constructor takes ToUserId twice, first and again after FromUserId, so the
            // ten arguments are not a plain copy of the table's column order.
            viewGenerator.Append("            SELECT VALUE -- Constructing ReportsTo(CodeFirstDatabase.AcSys" +
                    "tem.ReportsTo)\r\n                    [CodeFirstDatabase.AcSystem.ReportsTo](" +
                    "\r\n                            [Extent1].[ToUserId], \r\n                         " +
                    "  [Extent1].[CreateUserId], \r\n                        [Extent1].[CreateTimestamp], " +
                    "\r\n                        [Extent1].[UpdateUserId], \r\n                        [Extent1].[Up" +
                    "dateTimestamp], \r\n                        [Extent1].[DeleteUserId], \r\n               " +
                    "         [Extent1].[DeleteTimestamp], \r\n                        [Extent1].[FromUserId" +
                    "], \r\n                        [Extent1].[ToUserId], \r\n                        [Extent1].[IsAP" +
                    "ridge]) AS [P1]\r\n                        FROM [dbo].[ReportsTo] AS [Extent1])\r\n       " +
                    "     ");
            viewGenerator.Append("    ");
            // The key here comes from FromUserId cast to varchar(50) rather than an int Id, and
            // IsApridge is placed second, ahead of the audit fields.
            viewGenerator.Append("            SELECT VALUE --> New CodeFirstDatabase.AcSystem.ReportsTo\r\n                 " +
                    "   [CodeFirstDatabase.AcSystem.ReportsTo](UPCAST(CAST([P1].[Reference].[FromUserId]" +
                    " AS varchar(50)), CodeFirstDatabase.AcSystem.ReportsToKey), [P1].[Reference].[IsAp" +
                    "ridge], ");
            // After the six audit fields the outer constructor ends with ToUserId; the text then
            // opens "FROM [" and begins the second inner query, so this fragment spans both parts
            // of the view.
            viewGenerator.Append("[P1].[Reference].[CreateUserId], [P1].[Reference].[CreateTimestamp], [P1].[Refer" +
                    "ence].[UpdateUserId], [P1].[Reference].[UpdateTimestamp], [P1].[Reference].[Delet" +
                    "eUserId], [P1].[Reference].[DeleteTimestamp], [P1].[Reference].[ToUserId])\r\n      " +
                    "         FROM [                    SELECT VALUE -- Constructing ReportsTo(Code" +
                    "FirstDatabase.AcSystem.ReportsTo)\r\n                            [CodeFirstDatabase" +
                    ".AcSystem.ReportsTo](\r\n                                    [Extent1].[ToUserId], \r\n                                [Extent1].[Cre" +
                    "ateUserId], \r\n                                [Extent1].[CreateTimestamp], \r\n         " +
                    "                       [Extent1].[UpdateUserId], \r\n                                [E" +
                    "xtent1].[UpdateTimestamp], \r\n                                [Exte");
            // Continues an identifier cut off at the end of the previous fragment ("[Exte" plus
            // "nt1]"), so the two appends must stay adjacent and in this order.
            viewGenerator.Append("nt1].[DeleteUserId], \r\n                                [Extent1].[Delete" +
                    "Timestamp], \r\n                                [Extent1].[FromUserId], \r\n                  " +
                    "              [Extent1].[ToUserId], \r\n                                [Extent1].[Is" +
                    "Apridge]) AS [P1]\r\n                                FROM [dbo].[ReportsTo] AS [Extent" +
                    "1])");
            viewGenerator.Append("    ");
            // Returns the text under the CodeFirstDatabase.AcSystem.ReportsTo set name.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.AcSystem.ReportsTo", viewGenerator.ToString());
        }

        #endregion

        #region View Mapping AcSessions (CodeFirstDatabase.AcSystem.AcSessions)
        /// <summary>
        /// Short view returned as one literal with no builder, constructing AcSessions directly
        /// from Extent1 columns.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView3()
        {
            // AcSessionsId is cast to uniqueidentifier and upcast to AcSessionsKey; the date
            // columns are cast to DateTime and the user ids to varchar(50). Properties with no
            // column are filled with typed values, three NULL casts plus the literal false, placed
            // positionally so the later DateEnd, DateStart, AddUsersId and SerialId arguments land
            // in their slots.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.AcSystem.AcSessions", "            SELECT VALUE " +
                    "[CodeFirstDatabase.AcSystem.AcSessions](" +
                    "UPCAST(CAST(Extent1.AcSessionsId AS uniqu" +
                    "eidentifier), CodeFirstDatabase.AcSystem.AcSessionsKey), " +
                    "CAST(Extent1.SessionDate AS DateTime), Extent1.Description, CAST(Extent1.Creat" +
                    "eUserId AS varchar(50)), CAST(Extent1.UpdateUserId AS varchar(50)), CAST(NULL AS v" +
                    "archar(50)), CAST(NULL AS datetime), Extent1.CreateTimestamp, Extent1.UpdateTimest" +
                    "amp, CAST(NULL AS datetime), CAST(NULL AS nvarchar(max)), false, CAST(Extent1.DateE" +
                    "nd AS DateTime), CAST(Extent1.DateStart AS DateTime), Extent1.AddUsersId, Extent1.Se" +
                    "rialId)");
        }

        #endregion

        #region View Mapping PrtReport (CodeFirstDatabase.AcSystem.PrtReport)
        /// <summary>
        /// Builds the PrtReport view with the same inner and outer query shape as the access views,
        /// over Id, PrtReport1, PrtReport2, PrtAmaj and the six audit fields.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView4()
        {
            // Starting capacity only; longer text grows the buffer.
            global::System.Text.StringBuilder viewGenerator = new global::System.Text.StringBuilder(2124);
            viewGenerator.Append("            SELECT VALUE -- Constructing PrtReport(CodeFirstDatabase.AcS" +
                    "ystem.PrtReport)\r\n                    [CodeFirstDatabase.AcSystem.PrtReport](" +
                    "\r\n                            [Extent1].[Id], \r\n                        [Extent1].[PrtRepor" +
                    "t1], \r\n                        [Extent1].[PrtReport2], \r\n                        [Extent1]." +
                    "[PrtAmaj], \r\n                        [Extent1].[CreateUserId], \r\n                        [Exte" +
                    "nt1].[CreateTimestamp], \r\n                        [Extent1].[UpdateUserId], \r\n            " +
                    "            [Extent1].[UpdateTimestamp], \r\n                        [Extent1].[DeleteUser" +
                    "Id], \r\n                        [Extent1].[DeleteTimestamp]) AS [P1]\r\n                 " +
                    "       FROM [dbo].[PrtReport] AS [Extent1])\r\n            ");
            viewGenerator.Append("    ");
            // Outer constructor: Id is cast to int and upcast to PrtReportKey, then the three
            // report fields follow in inner-query order.
            viewGenerator.Append("            SELECT VALUE --> New CodeFirstDatabase.AcSystem.PrtReport\r\n                  " +
                    "  [CodeFirstDatabase.AcSystem.PrtReport](UPCAST(CAST([P1].[Reference].[Id] AS int)," +
                    " CodeFirstDatabase.AcSystem.PrtReportKey), [P1].[Reference].[PrtReport1], [P1].[R" +
                    "eference].[PrtReport2], [P1].[Reference].[PrtAmaj], ");
            // Finishes the outer argument list with the audit fields, then opens "FROM [" and
            // starts the inner query that serves as its source.
            viewGenerator.Append("[P1].[Reference].[CreateUserId], [P1].[Reference].[CreateTimestamp], [P1].[Refer" +
                    "ence].[UpdateUserId], [P1].[Reference].[UpdateTimestamp], [P1].[Reference].[Delet" +
                    "eUserId], [P1].[Reference].[DeleteTimestamp])\r\n                FROM [               " +
                    "     SELECT VALUE -- Constructing PrtReport(CodeFirstDatabase.AcSystem.PrtRep" +
                    "ort)\r\n                            [CodeFirstDatabase.AcSystem.PrtReport](" +
                    "\r\n                            ");
            // Column list of the second inner query; it must stay identical in content and order
            // to the first one at the top of this method.
            viewGenerator.Append("        [Extent1].[Id], \r" +
                    "\n                                [Extent1].[PrtReport1], \r\n                               " +
                    " [Extent1].[PrtReport2], \r\n                                [Extent1].[PrtAmaj], \r\n   " +
                    "                             [Extent1].[CreateUserId], \r\n                              " +
                    "  [Extent1].[CreateTimestamp], \r\n                                [Extent1].[UpdateUser" +
                    "Id], \r\n                                [Extent1].[UpdateTimestamp], \r\n            " +
                    "                    [Extent1].[DeleteUserId], \r\n                                [Extent" +
                    "1].[DeleteTimestamp]) AS [P1]\r\n                                FROM [dbo].[PrtReport]" +
                    " AS [Extent1])");
            viewGenerator.Append("    ");
            // Returns the text under the CodeFirstDatabase.AcSystem.PrtReport set name.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.AcSystem.PrtReport", viewGenerator.ToString());
        }

        #endregion

        #region View Mapping CreatedBy (CodeFirstDatabase.CreatedBy)
        /// <summary>
        /// Short view for CreatedBy returned as a single literal.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView5()
        {
            // BarCodeId becomes the key through a uniqueidentifier cast and UPCAST to
            // CreatedByKey; Quantity is cast to decimal(18,0), which has scale 0 and so keeps no
            // fractional digits. The delete fields, with no column, are supplied as NULL casts in
            // their positions.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CreatedBy", "            SELECT VALUE " +
                    "[CodeFirstDatabase.CreatedBy](" +
                    "UPCAST(CAST(Extent1.BarCodeId AS uniqueidentifi" +
                    "er), CodeFirstDatabase.CreatedByKey), Extent1.PrtCode, (CAST(Extent1.Quantity AS " +
                    "decimal(18,0))), CAST(Extent1.CreateUserId AS varchar(50)), CAST" +
                    "(Extent1.UpdateUserId AS varchar(50)), CAST(NULL AS varchar(50)), CAST(NULL AS dat" +
                    "etime), Extent1.CreateTimestamp, Extent1.UpdateTimestamp, CAST(NULL AS datetime))");
        }

        #endregion

        #region View Mapping PrtUserDep (CodeFirstDatabase.PrtUserDep)
        /// <summary>
        /// Short view for PrtUserDep returned as a single literal.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView6()
        {
            // Unlike the other views, no argument is wrapped in UPCAST to a Key type; Dep1,
            // PrtCodedep and Userid are each cast to int and passed first, followed by PrtDep, the
            // user ids cast to varchar(50) and the timestamps, with NULL casts where there is no
            // column.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.PrtUserDep", "            SELECT VALUE " +
                    "[CodeFirstDatabase.PrtUserDep](" +
                    "CAST(Extent1.Dep1 AS int), CAST(Extent1.PrtCod" +
                    "edep AS int), CAST(Extent1.Userid AS int), Extent1.PrtDep, CAST(Extent1.CreateUser" +
                    "Id AS varchar(50)), CAST(Extent1.UpdateUserId AS varchar(50)), CAST(NULL AS varcha" +
                    "r(50)), CAST(NULL AS datetime), Extent1.CreateTimestamp, Extent1.UpdateTimestamp, " +
                    "CAST(NULL AS datetime))");
        }

        #endregion

        /// <summary>
        /// Unlike the methods above, builds no Entity SQL: both the entity-set name and the view
        /// text in the returned pair are empty strings.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GenerateView7()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("", "");
        }
    }
}
