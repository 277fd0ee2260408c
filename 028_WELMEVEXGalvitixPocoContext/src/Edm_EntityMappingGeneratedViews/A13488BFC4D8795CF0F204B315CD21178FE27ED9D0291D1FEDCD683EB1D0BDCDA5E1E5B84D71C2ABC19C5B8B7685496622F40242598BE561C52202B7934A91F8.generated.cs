/*
 * Builds four query texts for an Entity Framework view container. Each method pairs a key string
 * with a SELECT VALUE query over one mapped entity. Two methods cover HOL_ZPERS_KDV, drawing on
 * HOL_ZPERS_KDV_T and ZPERS_KDV; the other two cover LOC_ZPERSONEL_KDV, drawing on
 * LOC_ZPERSONEL_KDV_T and ZPERSONEL_KDV. Every query projects the base table, cross joins it with
 * a list of language codes, inner joins that to the _T table, and filters on company, key and
 * number. The methods share no state: each creates its own StringBuilder and returns a new pair,
 * so call order does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is a literal equal to this method's name and whose value is the
        /// full HOL_ZPERS_KDV query. The text is built by appending fixed fragments in order.
        /// Unlike the two methods further down, the selected entity here depends on whether both
        /// LANGUAGE_CODE and ID are null.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c592e356a658ca3fece3f47b3cf55b136()
        {
            // The number is only an initial capacity, so a longer result simply makes the builder
            // grow. If the text changes, the capacity need not match it; only allocation is
            // affected.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2976);
            // Fragments break in the middle of identifiers. For example, "[COMPANY" on one line
            // and "_NO]" on the next join into "[COMPANY_NO]". Only the concatenated text matters,
            // so any edit must keep the joined string intact rather than each fragment.
            builder.Append("SELECT VALUE [HOL_ZPERS_KDV(Acomba.HOL_ZPERS_KDV)] FROM (SELECT VALUE CASE");
            // Traced case by case: if LANGUAGE_CODE and ID are both non-null, ENTITY is Extent4;
            // if LANGUAGE_CODE is non-null and ID is null, ENTITY is Extent3; if LANGUAGE_CODE is
            // null, ENTITY is Join1.
            builder.Append(" WHEN (NOT([Join1].[LANGUAGE_CODE] IS NULL)) THEN CASE WHEN (NOT([Join1].[ID] IS NULL))");
            builder.Append(" THEN [Extent4] WHEN ([Join1].[ID] IS NULL) THEN [Extent3] END WHEN ([Join1].[LANGU");
            builder.Append("AGE_CODE] IS NULL) THEN [Join1] END AS [ENTITY], CASE WHEN (NOT([Join1].[LANGUAGE_C");
            // ENTITYNULL follows the same tests, but both branches under a non-null LANGUAGE_CODE
            // give Extent2. Only a null LANGUAGE_CODE changes it, to Join1.
            builder.Append("ODE] IS NULL)) THEN CASE WHEN (NOT([Join1].[ID] IS NULL)) THEN [Extent2] WHEN ([Join1].[ID] IS NU");
            builder.Append("LL) THEN [Extent2] END WHEN ([Join1].[LANGUAGE_CODE] IS NULL) THEN [Join1] END AS [ENTITYNULL");
            builder.Append("]");
            // {0} is a composite-format placeholder that is not filled in this method. It
            // qualifies both the _T table here and ZPERS_KDV below, so whatever fills it sets the
            // container for both tables at once.
            builder.Append(" FROM ([{0}].[HOL_ZPERS_KDV_T] AS [Extent2] INNER JOIN ((SELECT [Extent3].[COMPANY");
            // Extent4 projects COMPANY_NO, NUMBER, KEY_NO, POSITION, CODE and DESCRIPTION_1
            // through DESCRIPTION_30 from ZPERS_KDV. Adding or removing a column means editing
            // this list and keeping the alias numbering in step.
            builder.Append("_NO] AS [COMPANY_NO], [Extent3].[NUMBER] AS [NUMBER], [Extent3].[KEY_NO] AS [KEY");
            builder.Append("_NO], [Extent3].[POSITION] AS [POSITION], [Extent3].[CODE] AS [CODE], [Extent3].[DESCRI");
            builder.Append("PTION_1] AS [DESCRIPTION_1], [Extent3].[DESCRIPTION_2] AS [DESCRIPTION_2], [Extent3].");
            builder.Append("[DESCRIPTION_3] AS [DESCRIPTION_3], [Extent3].[DESCRIPTION_4] AS [DESCRIPTION_4], [");
            builder.Append("Extent3].[DESCRIPTION_5] AS [DESCRIPTION_5], [Extent3].[DESCRIPTION_6] AS [DESCRIPTION_6");
            builder.Append("], [Extent3].[DESCRIPTION_7] AS [DESCRIPTION_7], [Extent3].[DESCRIPTION_8] AS [DESCRIPTIO");
            builder.Append("N_8], [Extent3].[DESCRIPTION_9] AS [DESCRIPTION_9], [Extent3].[DESCRIPTION_10] AS [DESCR");
            builder.Append("IPTION_10], [Extent3].[DESCRIPTION_11] AS [DESCRIPTION_11], [Extent3].[DESCRIPTION_12] AS");
            builder.Append(" [DESCRIPTION_12], [Extent3].[DESCRIPTION_13] AS [DESCRIPTION_13], [Extent3].[DESCRIPTION_14]");
            builder.Append(" AS [DESCRIPTION_14], [Extent3].[DESCRIPTION_15] AS [DESCRIPTION_15], [Extent3].[DESCR");
            builder.Append("IPTION_16] AS [DESCRIPTION_16], [Extent3].[DESCRIPTION_17] AS [DESCRIPTION_17], [Ext");
            builder.Append("ent3].[DESCRIPTION_18] AS [DESCRIPTION_18], [Extent3].[DESCRIPTION_19] AS [DESCRIPTION");
            builder.Append("_19], [Extent3].[DESCRIPTION_20] AS [DESCRIPTION_20], [Extent3].[DESCRIPTION_21] AS [DE");
            builder.Append("SCRIPTION_21], [Extent3].[DESCRIPTION_22] AS [DESCRIPTION_22], [Extent3].[DESCRIPTION_23");
            builder.Append("] AS [DESCRIPTION_23], [Extent3].[DESCRIPTION_24] AS [DESCRIPTION_24], [Extent3].[DESC");
            builder.Append("RIPTION_25] AS [DESCRIPTION_25], [Extent3].[DESCRIPTION_26] AS [DESCRIPTION_26], [Ext");
            builder.Append("ent3].[DESCRIPTION_27] AS [DESCRIPTION_27], [Extent3].[DESCRIPTION_28] AS [DESCRIPTION");
            builder.Append("_28], [Extent3].[DESCRIPTION_29] AS [DESCRIPTION_29], [Extent3].[DESCRIPTION_30] AS [DE");
            // The CROSS JOIN pairs every projected row with every language-code row. For example,
            // 5 rows and 3 codes give 15 rows in Join1 before the inner join and WHERE reduce
            // them.
            builder.Append("SCRIPTION_30] FROM [{0}].[ZPERS_KDV] AS [Extent3]) AS [Extent4] CROSS JOIN (SELECT [E");
            builder.Append("xtent5].[LANGUAGE_CODE] AS [LANGUAGE_CODE] FROM [ACOMBA].[ACOMBA_LANGUAGES] AS [Ext");
            // A row from the _T table joins only when LANGUAGE_CODE, KEY_ID against ID, and
            // COMPANY_NO all match the Join1 row.
            builder.Append("ent5]) AS [Extent6]) AS [Join1] ON ([Extent2].[LANGUAGE_CODE] = [Join1].[LANGUAGE_CODE]) AND ");
            builder.Append("(([Extent2].[KEY_ID] = [Join1].[ID]) AND ([Extent2].[COMPANY_NO] = [Join1].[COMPANY_NO]");
            builder.Append("))) WHERE ([Join1].[LANGUAGE_CODE] = '");
            // {1} is compared as a quoted literal to COMPANY_NO and {2} to KEY_ID. The quotes are
            // already in the text, so whatever fills them supplies only the bare value.
            builder.Append("') AND ([Join1].[COMPANY_NO] = '{1}') AND ([Extent2].[KEY_ID] = '{2}') AND ([Extent4].[CO");
            builder.Append("MPANY_NO] = [Join1].[COMPANY_NO]) AND ([Extent4].[NUMBER] = [Extent2].[NUMBER]) AND ([E");
            // {3} is placed unquoted inside IN (...), so it must expand to a complete list of
            // NUMBER values. For example, 1, 2 yields IN (1, 2).
            builder.Append("xtent3].[KEY_NO] = [Extent4].[KEY_NO])) AND ([Extent4].[NUMBER] IN ({3}))");
            builder.Append(")  AS [Project1] ON 1 = 1");
            // The key is a separate literal, so renaming the method leaves the key unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("c592e356a658ca3fece3f47b3cf55b136", builder.ToString());
        }
        
        /// <summary>
        /// Returns a pair with the LOC_ZPERSONEL_KDV query. It follows the same steps as the first
        /// method, including the LANGUAGE_CODE and ID case tests, but reads LOC_ZPERSONEL_KDV_T and
        /// ZPERSONEL_KDV.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8bd516adf5048be078c53ed9b5f7c066()
        {
            // This capacity is slightly larger than the first method's because the table and
            // entity names are longer; it still only sizes the first allocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2990);
            builder.Append("SELECT VALUE [LOC_ZPERSONEL_KDV(Acomba.LOC_ZPERSONEL_KDV)] FROM (SELECT VALUE CAS");
            // The nested CASE picks Extent4, Extent3 or Join1 as ENTITY by the same null tests on
            // LANGUAGE_CODE and ID as in the HOL_ZPERS_KDV version.
            builder.Append("E WHEN (NOT([Join1].[LANGUAGE_CODE] IS NULL)) THEN CASE WHEN (NOT([Join1].[ID] IS NUL");
            builder.Append("L)) THEN [Extent4] WHEN ([Join1].[ID] IS NULL) THEN [Extent3] END WHEN ([Join1].[LAN");
            builder.Append("GUAGE_CODE] IS NULL) THEN [Join1] END AS [ENTITY], CASE WHEN (NOT([Join1].[LANGUAGE_");
            builder.Append("CODE] IS NULL)) THEN CASE WHEN (NOT([Join1].[ID] IS NULL)) THEN [Extent2] WHEN ([Join1].[ID] IS N");
            builder.Append("ULL) THEN [Extent2] END WHEN ([Join1].[LANGUAGE_CODE] IS NULL) THEN [Join1] END AS [ENTITYN");
            builder.Append("ULL]");
            // {0} again qualifies both LOC_ZPERSONEL_KDV_T and, further down, ZPERSONEL_KDV, so
            // one substituted value covers both tables.
            builder.Append(" FROM ([{0}].[LOC_ZPERSONEL_KDV_T] AS [Extent2] INNER JOIN ((SELECT [Extent3].[COMP");
            builder.Append("ANY_NO] AS [COMPANY_NO], [Extent3].[NUMBER] AS [NUMBER], [Extent3].[KEY_NO] AS [KEY_");
            builder.Append("NO], [Extent3].[POSITION] AS [POSITION], [Extent3].[CODE] AS [CODE], [Extent3].[DESCRIPTIO");
            builder.Append("N_1] AS [DESCRIPTION_1], [Extent3].[DESCRIPTION_2] AS [DESCRIPTION_2], [Extent3].[DESCR");
            builder.Append("IPTION_3] AS [DESCRIPTION_3], [Extent3].[DESCRIPTION_4] AS [DESCRIPTION_4], [Extent3].");
            builder.Append("[DESCRIPTION_5] AS [DESCRIPTION_5], [Extent3].[DESCRIPTION_6] AS [DESCRIPTION_6], [Ext");
            builder.Append("ent3].[DESCRIPTION_7] AS [DESCRIPTION_7], [Extent3].[DESCRIPTION_8] AS [DESCRIPTION_8],");
            builder.Append(" [Extent3].[DESCRIPTION_9] AS [DESCRIPTION_9], [Extent3].[DESCRIPTION_10] AS [DESCRIPT");
            builder.Append("ION_10], [Extent3].[DESCRIPTION_11] AS [DESCRIPTION_11], [Extent3].[DESCRIPTION_12] AS [");
            builder.Append("DESCRIPTION_12], [Extent3].[DESCRIPTION_13] AS [DESCRIPTION_13], [Extent3].[DESCRIPTION_");
            builder.Append("14] AS [DESCRIPTION_14], [Extent3].[DESCRIPTION_15] AS [DESCRIPTION_15], [Extent3].[DESC");
            builder.Append("RIPTION_16] AS [DESCRIPTION_16], [Extent3].[DESCRIPTION_17] AS [DESCRIPTION_17], [Exte");
            builder.Append("nt3].[DESCRIPTION_18] AS [DESCRIPTION_18], [Extent3].[DESCRIPTION_19] AS [DESCRIPTIO");
            builder.Append("N_19], [Extent3].[DESCRIPTION_20] AS [DESCRIPTION_20], [Extent3].[DESCRIPTION_21] AS [D");
            builder.Append("ESCRIPTION_21], [Extent3].[DESCRIPTION_22] AS [DESCRIPTION_22], [Extent3].[DESCRIPTION_2");
            builder.Append("3] AS [DESCRIPTION_23], [Extent3].[DESCRIPTION_24] AS [DESCRIPTION_24], [Extent3].[DESC");
            builder.Append("RIPTION_25] AS [DESCRIPTION_25], [Extent3].[DESCRIPTION_26] AS [DESCRIPTION_26], [Extent3]");
            builder.Append(".[DESCRIPTION_27] AS [DESCRIPTION_27], [Extent3].[DESCRIPTION_28] AS [DESCRIPTION_28], [Ex");
            builder.Append("tent3].[DESCRIPTION_29] AS [DESCRIPTION_29], [Extent3].[DESCRIPTION_30] AS [DESCRIPTION");
            // The projected ZPERSONEL_KDV rows are crossed with each language code before the
            // inner join to LOC_ZPERSONEL_KDV_T.
            builder.Append("_30] FROM [{0}].[ZPERSONEL_KDV] AS [Extent3]) AS [Extent4] CROSS JOIN (SELECT [Extent5");
            builder.Append("].[LANGUAGE_CODE] AS [LANGUAGE_CODE] FROM [ACOMBA].[ACOMBA_LANGUAGES] AS [Extent5]) A");
            builder.Append("S [Extent6]) AS [Join1] ON ([Extent2].[LANGUAGE_CODE] = [Join1].[LANGUAGE_CODE]) AND (([Exten");
            builder.Append("t2].[KEY_ID] = [Join1].[ID]) AND ([Extent2].[COMPANY_NO] = [Join1].[COMPANY_NO]))) WHERE");
            builder.Append(" ([Join1].[LANGUAGE_CODE] = '");
            // {1} and {2} sit inside quotes and are compared to COMPANY_NO and KEY_ID. The
            // remaining conditions tie Extent4 to Join1 by company and to Extent2 by NUMBER.
            builder.Append("') AND ([Join1].[COMPANY_NO] = '{1}') AND ([Extent2].[KEY_ID] = '{2}') AND ([Extent4]");
            builder.Append(".[COMPANY_NO] = [Join1].[COMPANY_NO]) AND ([Extent4].[NUMBER] = [Extent2].[NUMBER]) AND (");
            // {3} must be a ready-made value list for the IN test on NUMBER.
            builder.Append("[Extent3].[KEY_NO] = [Extent4].[KEY_NO])) AND ([Extent4].[NUMBER] IN ({3}))");
            builder.Append(")  AS [Project1] ON 1 = 1");
            return new System.Collections.Generic.KeyValuePair<string, string>("c8bd516adf5048be078c53ed9b5f7c066", builder.ToString());
        }
        
        /// <summary>
        /// Returns a pair with a second HOL_ZPERS_KDV query that keeps only the ID test. When ID is
        /// null, ENTITY is Extent3 and ENTITYNULL is Extent2. In SQL, a CASE with no ELSE gives
        /// NULL, so both columns are NULL whenever ID is not null.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c4bb4bce07950ce4569a3f75bf83e37c3()
        {
            // This capacity is smaller than in the first method because the outer CASE on
            // LANGUAGE_CODE is absent; it remains only a starting size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2115);
            builder.Append("SELECT VALUE [HOL_ZPERS_KDV(Acomba.HOL_ZPERS_KDV)] FROM (SELECT VALUE CASE WHEN");
            builder.Append(" ([Join1].[ID] IS NULL) THEN [Extent3] END AS [ENTITY], CASE WHEN ([Join1].[ID] IS N");
            builder.Append("ULL) THEN [Extent2] END AS [ENTITYNULL]");
            // The FROM clause and base-table projection match the first method: the _T table is
            // inner joined to ZPERS_KDV rows crossed with language codes.
            builder.Append(" FROM ([{0}].[HOL_ZPERS_KDV_T] AS [Extent2] INNER JOIN ((SELECT [Extent3].[COMPANY_NO] A");
            builder.Append("S [COMPANY_NO], [Extent3].[NUMBER] AS [NUMBER], [Extent3].[KEY_NO] AS [KEY_NO], [Extent3].[P");
            builder.Append("OSITION] AS [POSITION], [Extent3].[CODE] AS [CODE], [Extent3].[DESCRIPTION_1] AS [DESCRIPTION");
            builder.Append("_1], [Extent3].[DESCRIPTION_2] AS [DESCRIPTION_2], [Extent3].[DESCRIPTION_3] AS [DESCRIPTION");
            builder.Append("_3], [Extent3].[DESCRIPTION_4] AS [DESCRIPTION_4], [Extent3].[DESCRIPTION_5] AS [DESCRIPTION_5], [Extent3].[DESCRIPTION_6] AS [DESCRIPTION");
            builder.Append("_6], [Extent3].[DESCRIPTION_7] AS [DESCRIPTION_7], [Extent3].[DESCRIPTION_8] AS [DESCRIPTION_8], [Extent3].[DESCRIPTION_9] AS [DESCRIPTION");
            builder.Append("_9], [Extent3].[DESCRIPTION_10] AS [DESCRIPTION_10], [Extent3].[DESCRIPTION_11] AS [DESCRIPTION_11], [Extent3].[DESCRIPTION_12] AS [DESCRIP");
            builder.Append("TION_12], [Extent3].[DESCRIPTION_13] AS [DESCRIPTION_13], [Extent3].[DESCRIPTION_14] AS [DES");
            builder.Append("CRIPTION_14], [Extent3].[DESCRIPTION_15] AS [DESCRIPTION_15], [Extent3].[DESCRIPTION_16] AS [D");
            builder.Append("ESCRIPTION_16], [Extent3].[DESCRIPTION_17] AS [DESCRIPTION_17], [Extent3].[DESCRIPTION_18]");
            builder.Append(" AS [DESCRIPTION_18], [Extent3].[DESCRIPTION_19] AS [DESCRIPTION_19], [Extent3].[DESCRIPTION_2");
            builder.Append("0] AS [DESCRIPTION_20], [Extent3].[DESCRIPTION_21] AS [DESCRIPTION_21], [Extent3].[DESCRI");
            builder.Append("PTION_22] AS [DESCRIPTION_22], [Extent3].[DESCRIPTION_23] AS [DESCRIPTION_23], [Extent3]");
            builder.Append(".[DESCRIPTION_24] AS [DESCRIPTION_24], [Extent3].[DESCRIPTION_25] AS [DESCRIPTION_25], [Ex");
            builder.Append("tent3].[DESCRIPTION_26] AS [DESCRIPTION_26], [Extent3].[DESCRIPTION_27] AS [DESCRIPTION");
            builder.Append("_27], [Extent3].[DESCRIPTION_28] AS [DESCRIPTION_28], [Extent3].[DESCRIPTION_29] AS [DESCRI");
            builder.Append("PTION_29], [Extent3].[DESCRIPTION_30] AS [DESCRIPTION_30] FROM [{0}].[ZPERS_KDV] AS [Ex");
            builder.Append("tent3]) AS [Extent4] CROSS JOIN (SELECT [Extent5].[LANGUAGE_CODE] AS [LANGUAGE_CODE] FR");
            builder.Append("OM [ACOMBA].[ACOMBA_LANGUAGES] AS [Extent5]) AS [Extent6]) AS [Join1] ON ([Extent2].[LANGUAGE");
            builder.Append("_CODE] = [Join1].[LANGUAGE_CODE]) AND (([Extent2].[KEY_ID] = [Join1].[ID]) AND ([Extent2].");
            builder.Append("[COMPANY_NO] = [Join1].[COMPANY_NO]))) WHERE ([Join1].[LANGUAGE_CODE] = '");
            // The company placeholder {1} closes its quote on the next fragment. Splitting the
            // literal this way does not change the joined text.
            builder.Append("') AND ([Join1].[COMPANY_NO] = '{1}");
            builder.Append("') AND ([Extent2].[KEY_ID] = '{2}') AND ([Extent4].[COMPANY_NO] = [Join1].[COMP");
            builder.Append("ANY_NO]) AND ([Extent4].[NUMBER] = [Extent2].[NUMBER]) AND ([Extent3].[KEY_NO] ");
            // The IN list {3} and the closing alias end the query. {0} through {3} are all still
            // unfilled in the returned value.
            builder.Append("= [Extent4].[KEY_NO])) AND ([Extent4].[NUMBER] IN ({3})))  AS [Project1] ON 1 = 1");
            return new System.Collections.Generic.KeyValuePair<string, string>("c4bb4bce07950ce4569a3f75bf83e37c3", builder.ToString());
        }
        
        /// <summary>
        /// Returns a pair with the LOC_ZPERSONEL_KDV query that keeps only the ID test. ENTITY and
        /// ENTITYNULL are Extent3 and Extent2 when ID is null, and NULL otherwise because the CASE
        /// has no ELSE.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c358952530ad81806cc2139081c6e1b31()
        {
            // This is only an initial capacity hint for the shorter, ID-only form of the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2129);
            builder.Append("SELECT VALUE [LOC_ZPERSONEL_KDV(Acomba.LOC_ZPERSONEL_KDV)] FROM (SELECT VALUE CASE");
            builder.Append(" WHEN ([Join1].[ID] IS NULL) THEN [Extent3] END AS [ENTITY], CASE WHEN ([Join1");
            // Unlike the other methods, the FROM clause starts on the same fragment as the
            // ENTITYNULL alias. This does not change the text, because only the concatenation
            // matters.
            builder.Append("].[ID] IS NULL) THEN [Extent2] END AS [ENTITYNULL] FROM ([{0}].[LOC_ZPERSONEL_K");
            builder.Append("DV_T] AS [Extent2] INNER JOIN ((SELECT [Extent3].[COMPANY_NO] AS [COMPANY_NO], ");
            builder.Append("[Extent3].[NUMBER] AS [NUMBER], [Extent3].[KEY_NO] AS [KEY_NO], [Extent3].[POSIT");
            builder.Append("ION] AS [POSITION], [Extent3].[CODE] AS [CODE], [Extent3].[DESCRIPTION_1] AS [D");
            builder.Append("ESCRIPTION_1], [Extent3].[DESCRIPTION_2] AS [DESCRIPTION_2], [Extent3].[DESCRIP");
            builder.Append("TION_3] AS [DESCRIPTION_3], [Extent3].[DESCRIPTION_4] AS [DESCRIPTION_4], [Exte");
            builder.Append("nt3].[DESCRIPTION_5] AS [DESCRIPTION_5], [Extent3].[DESCRIPTION_6] AS [DESCRIPT");
            builder.Append("ION_6], [Extent3].[DESCRIPTION_7] AS [DESCRIPTION_7], [Extent3].[DESCRIPTION_8]");
            builder.Append(" AS [DESCRIPTION_8], [Extent3].[DESCRIPTION_9] AS [DESCRIPTION_9], [Extent3].[D");
            builder.Append("ESCRIPTION_10] AS [DESCRIPTION_10], [Extent3].[DESCRIPTION_11] AS [DESCRIPTION_");
            builder.Append("11], [Extent3].[DESCRIPTION_12] AS [DESCRIPTION_12], [Extent3].[DESCRIPTION_13] ");
            builder.Append("AS [DESCRIPTION_13], [Extent3].[DESCRIPTION_14] AS [DESCRIPTION_14], [Extent3].[");
            builder.Append("DESCRIPTION_15] AS [DESCRIPTION_15], [Extent3].[DESCRIPTION_16] AS [DESCRIPTION_");
            builder.Append("16], [Extent3].[DESCRIPTION_17] AS [DESCRIPTION_17], [Extent3].[DESCRIPTION_18] ");
            builder.Append("AS [DESCRIPTION_18], [Extent3].[DESCRIPTION_19] AS [DESCRIPTION_19], [Extent3].[");
            builder.Append("DESCRIPTION_20] AS [DESCRIPTION_20], [Extent3].[DESCRIPTION_21] AS [DESCRIPTION_");
            builder.Append("21], [Extent3].[DESCRIPTION_22] AS [DESCRIPTION_22], [Extent3].[DESCRIPTION_23] ");
            builder.Append("AS [DESCRIPTION_23], [Extent3].[DESCRIPTION_24] AS [DESCRIPTION_24], [Extent3].[");
            builder.Append("DESCRIPTION_25] AS [DESCRIPTION_25], [Extent3].[DESCRIPTION_26] AS [DESCRIPTION_");
            builder.Append("26], [Extent3].[DESCRIPTION_27] AS [DESCRIPTION_27], [Extent3].[DESCRIPTION_28] ");
            builder.Append("AS [DESCRIPTION_28], [Extent3].[DESCRIPTION_29] AS [DESCRIPTION_29], [Extent3].[");
            // The base rows come from ZPERSONEL_KDV under the {0} qualifier and are crossed with
            // every language code to form Join1.
            builder.Append("DESCRIPTION_30] AS [DESCRIPTION_30] FROM [{0}].[ZPERSONEL_KDV] AS [Extent3]) AS ");
            builder.Append("[Extent4] CROSS JOIN (SELECT [Extent5].[LANGUAGE_CODE] AS [LANGUAGE_CODE] FROM [");
            builder.Append("ACOMBA].[ACOMBA_LANGUAGES] AS [Extent5]) AS [Extent6]) AS [Join1] ON ([Extent2].");
            builder.Append("[LANGUAGE_CODE] = [Join1].[LANGUAGE_CODE]) AND (([Extent2].[KEY_ID] = [Join1].[");
            builder.Append("ID]) AND ([Extent2].[COMPANY_NO] = [Join1].[COMPANY_NO]))) WHERE ([Join1].[LANGU");
            // {1} and {2} are quoted comparisons against COMPANY_NO and KEY_ID. The {2}
            // placeholder is split across fragments, so its braces only come together after
            // concatenation.
            builder.Append("AGE_CODE] = '') AND ([Join1].[COMPANY_NO] = '{1}') AND ([Extent2].[KEY_ID] = '{2");
            builder.Append("}') AND ([Extent4].[COMPANY_NO] = [Join1].[COMPANY_NO]) AND ([Extent4].[NUMBER] ");
            builder.Append("= [Extent2].[NUMBER]) AND ([Extent3].[KEY_NO] = [Extent4].[KEY_NO])) AND ([Exten");
            // The IN list placeholder {3} and the "[Project1]" alias are split across two appends.
            // Editing either fragment alone can break the alias.
            builder.Append("t4].[NUMBER] IN ({3})))  AS [");
            builder.Append("Project1] ON 1 = 1");
            // The key literal equals this method's name, and the value is the finished query with
            // its placeholders still in place.
            return new System.Collections.Generic.KeyValuePair<string, string>("c358952530ad81806cc2139081c6e1b31", builder.ToString());
        }
    }
}
