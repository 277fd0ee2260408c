/*
 * Holds query texts that map stored tables to entity sets. Each private method builds one query
 * and returns it paired with the name of the entity set it serves. The methods share no state:
 * each builds a fresh StringBuilder or returns a literal, so they can be called in any order. The
 * MOP views stack MOP and MOPA rows with UNION ALL and join a second union of those two tables on
 * MMSHEET to pick up flag columns. The MOPA views read MOPA joined to itself, and MOCOL and
 * MOPACKMAP are single-table projections.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the mapping view for entity set WELMEVEX.Acomba.Poco.MOP as a pair of the set
        /// name and its query text. The StringBuilder capacity is only a presize, so a longer query
        /// still builds correctly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8f27659f8764440d238fec8b1c4ec054()
        {
            // The appends are joined with no separator other than the spaces inside each fragment,
            // so the leading spaces of each fragment are what keep keywords and identifiers apart
            // in the finished text.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(3702);
            sb.Append("SELECT");
            sb.Append("    CAST(");
            // The outer SELECT exposes only C1. C1 is 1 only when the ratio
            // MOPERSEUIL_AFTER_PRICE_GRID / PUR_UNIT_PERCENT exists. A NULL in either column, or a
            // zero divisor, turns the ratio into NULL and C1 into 0, so the division is reached
            // only with a non-NULL, non-zero divisor. Example: 10 / 2 gives 5, so C1 is 1, while
            // 10 / 0 gives C1 = 0.
            sb.Append("    CASE WHEN (");
            sb.Append("        ( CASE WHEN (");
            sb.Append("            ([UnionAllT1].[PUR_UNIT_PERCENT] IS NULL) OR ([UnionAllT1].[MOPERSEUIL_AFTER_PRICE_GRID] IS NULL)");
            sb.Append("        ) THEN CAST(NULL AS decimal(28,10))");
            sb.Append("        WHEN ([UnionAllT1].[PUR_UNIT_PERCENT] = (0E0)) THEN CAST(NULL AS decimal(28,10))");
            sb.Append("        ELSE ([UnionAllT1].[MOPERSEUIL_AFTER_PRICE_GRID] / [UnionAllT1].[PUR_UNIT_PERCENT]) END");
            sb.Append("    ) IS NOT NULL THEN CAST(1 AS bit)");
            sb.Append("    ELSE CAST(0 AS bit) END ");
            sb.Append("     AS [C1]");
            sb.Append("    FROM ( SELECT");
            // When bit 16 of B_MMSHEET is set (for example 18, since 18 & 16 = 16), UUNITE is
            // W_ARIX. Otherwise it is the leading text of MVTFATHER, up to and including its first
            // space, converted to int. The appended ' ' lets CHARINDEX find a space whenever
            // MVTFATHER is not NULL, so the length 1 + pos - 1 equals that position. The fallback
            // length of 10 applies only when CHARINDEX yields NULL. Text that does not convert, or
            // a NULL result, becomes 0 through ISNULL.
            sb.Append("        CASE WHEN (([UnionAllT1].[B_MMSHEET] & 16) = 16) THEN [UnionAllT1].[W_ARIX] ELSE (ISNULL(TRY_CAST((SUBSTRING((([UnionAllT1].[MVTFATHER]) + ('S0000000000')), 1, 1 + COALESCE((NULLIF(CHARINDEX(' ', ([UnionAllT1].[MVTFATHER]) + ' '),0)), (10)) - 1)) AS int), 0)) END AS [UUNITE],");
            // B_MULCOEF counts only when bit 16 is set and is 0 otherwise. If its product with 3
            // or with 4 is non-zero, C2 is 3; for example, 2 gives 6 <> 0. Otherwise C2 is the
            // same MVTFATHER number as UUNITE, with 0 turned into NULL by NULLIF and then into 1
            // by COALESCE, so a failed parse yields 1. A NULL B_MULCOEF from an unmatched join
            // makes both tests unknown and falls to the ELSE branch. A parsed value outside
            // smallint range makes the final cast fail.
            sb.Append("        CAST(CASE WHEN (((((CASE WHEN (([UnionAllT1].[B_MMSHEET] & 16) = 16) THEN [UnionAllT2].[B_MULCOEF] ELSE 0 END) * 3) <> 0) OR (((CASE WHEN (([UnionAllT1].[B_MMSHEET] & 16) = 16) THEN [UnionAllT2].[B_MULCOEF] ELSE 0 END) * 4) <> 0)) THEN CAST(3 AS smallint) ELSE COALESCE((NULLIF((ISNULL(TRY_CAST((SUBSTRING((([UnionAllT1].[MVTFATHER]) + ('S0000000000')), 1, 1 + COALESCE((NULLIF(CHARINDEX(' ', ([UnionAllT1].[MVTFATHER]) + ' '),0)), (10)) - 1)) AS int), 0)),0)), (1)) END AS smallint) AS [C2],");
            sb.Append("        [UnionAllT1].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("        [UnionAllT1].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("        [UnionAllT1].[MVTNUM] AS [MVTNUM],");
            // B_INVSTO comes from the joined UnionAllT2, so it is NULL for any row whose MMSHEET
            // finds no match there.
            sb.Append("        [UnionAllT2].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("        [UnionAllT1].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("        [UnionAllT1].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("        [UnionAllT1].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("        [UnionAllT1].[MINVSALPUROPER] AS [MINVSALPUROPER],");
            sb.Append("        [UnionAllT1].[MVTFATHER] AS [MVTFATHER],");
            sb.Append("        [UnionAllT1].[W_ARIX] AS [W_ARIX]");
            // The inner union stacks MOP and MOPA rows with UNION ALL, which keeps duplicates.
            // UNION ALL pairs columns by position, so both branches must list the same columns in
            // the same order.
            sb.Append("        FROM  (SELECT");
            sb.Append("            [Extent1].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent1].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("            [Extent1].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("            [Extent1].[MVTNUM] AS [MVTNUM],");
            sb.Append("            [Extent1].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("            [Extent1].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("            [Extent1].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("            [Extent1].[MINVSALPUROPER] AS [MINVSALPUROPER],");
            sb.Append("            [Extent1].[MVTFATHER] AS [MVTFATHER],");
            sb.Append("            [Extent1].[W_ARIX] AS [W_ARIX]");
            sb.Append("            FROM [dbo].[MOP] AS [Extent1]");
            sb.Append("            UNION ALL");
            sb.Append("            SELECT");
            sb.Append("            [Extent2].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent2].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("            [Extent2].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("            [Extent2].[MVTNUM] AS [MVTNUM],");
            sb.Append("            [Extent2].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("            [Extent2].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("            [Extent2].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("            [Extent2].[MINVSALPUROPER] AS [MINVSALPUROPER],");
            sb.Append("            [Extent2].[MVTFATHER] AS [MVTFATHER],");
            sb.Append("            [Extent2].[W_ARIX] AS [W_ARIX]");
            sb.Append("            FROM [dbo].[MOPA] AS [Extent2]");
            sb.Append("        )  AS [UnionAllT1]");
            // UnionAllT2 is a second union of the same two tables and exposes only MMSHEET,
            // B_INVSTO and B_MULCOEF. Every non-NULL MMSHEET matches at least its own row, so a
            // source row is repeated once for each row in MOP or MOPA that shares its MMSHEET. A
            // NULL MMSHEET matches nothing and keeps NULL flags through the LEFT OUTER JOIN.
            sb.Append("        LEFT OUTER JOIN (SELECT");
            sb.Append("            [Extent3].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent3].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("            [Extent3].[B_MULCOEF] AS [B_MULCOEF]");
            sb.Append("            FROM [dbo].[MOP] AS [Extent3]");
            sb.Append("            UNION ALL");
            sb.Append("            SELECT");
            sb.Append("            [Extent4].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent4].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("            [Extent4].[B_MULCOEF] AS [B_MULCOEF]");
            sb.Append("            FROM [dbo].[MOPA] AS [Extent4]");
            sb.Append("        )  AS [UnionAllT2] ON [UnionAllT2].[MMSHEET] = [UnionAllT1].[MMSHEET]");
            // This alias reuses the name UnionAllT1, so the [UnionAllT1] columns in the outermost
            // SELECT refer to this middle result, with its computed columns, and not to the inner
            // union.
            sb.Append("    )  AS [UnionAllT1]");
            sb.Append(")  AS [Project12]");
            // The pair's key names the entity set and its value is the complete query text
            // assembled above.
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Acomba.Poco.MOP", sb.ToString());
        }
        
        /// <summary>
        /// Builds a second view for the same MOP entity set with the same C1, UUNITE and C2
        /// expressions. It also carries MIPOPERSEUIL_AFTER_PRICE_GRID, MFROMFIN, MTIPNUM, MIPDTE
        /// and MRECORD through both union levels, and it leaves MVTFATHER and W_ARIX out of the
        /// middle projection list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c39d5ce28f6ba604b714d17c833e3db34()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(3716);
            sb.Append("SELECT");
            sb.Append("    CAST(");
            sb.Append("    CASE WHEN (");
            sb.Append("        ( CASE WHEN (");
            sb.Append("            ([UnionAllT1].[PUR_UNIT_PERCENT] IS NULL) OR ([UnionAllT1].[MOPERSEUIL_AFTER_PRICE_GRID] IS NULL)");
            sb.Append("        ) THEN CAST(NULL AS decimal(28,10))");
            sb.Append("        WHEN ([UnionAllT1].[PUR_UNIT_PERCENT] = (0E0)) THEN CAST(NULL AS decimal(28,10))");
            sb.Append("        ELSE ([UnionAllT1].[MOPERSEUIL_AFTER_PRICE_GRID] / [UnionAllT1].[PUR_UNIT_PERCENT]) END");
            sb.Append("    ) IS NOT NULL THEN CAST(1 AS bit)");
            sb.Append("    ELSE CAST(0 AS bit) END ");
            sb.Append("     AS [C1]");
            sb.Append("    FROM ( SELECT");
            // UUNITE and C2 still read MVTFATHER and W_ARIX from the inner union, even though this
            // level does not pass those two on as columns.
            sb.Append("        CASE WHEN (([UnionAllT1].[B_MMSHEET] & 16) = 16) THEN [UnionAllT1].[W_ARIX] ELSE (ISNULL(TRY_CAST((SUBSTRING((([UnionAllT1].[MVTFATHER]) + ('S0000000000')), 1, 1 + COALESCE((NULLIF(CHARINDEX(' ', ([UnionAllT1].[MVTFATHER]) + ' '),0)), (10)) - 1)) AS int), 0)) END AS [UUNITE],");
            sb.Append("        CAST(CASE WHEN (((((CASE WHEN (([UnionAllT1].[B_MMSHEET] & 16) = 16) THEN [UnionAllT2].[B_MULCOEF] ELSE 0 END) * 3) <> 0) OR (((CASE WHEN (([UnionAllT1].[B_MMSHEET] & 16) = 16) THEN [UnionAllT2].[B_MULCOEF] ELSE 0 END) * 4) <> 0)) THEN CAST(3 AS smallint) ELSE COALESCE((NULLIF((ISNULL(TRY_CAST((SUBSTRING((([UnionAllT1].[MVTFATHER]) + ('S0000000000')), 1, 1 + COALESCE((NULLIF(CHARINDEX(' ', ([UnionAllT1].[MVTFATHER]) + ' '),0)), (10)) - 1)) AS int), 0)),0)), (1)) END AS smallint) AS [C2],");
            sb.Append("        [UnionAllT1].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("        [UnionAllT1].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("        [UnionAllT1].[MVTNUM] AS [MVTNUM],");
            sb.Append("        [UnionAllT2].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("        [UnionAllT1].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("        [UnionAllT1].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("        [UnionAllT1].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            // These columns are read from UnionAllT1, whose inner union projects them from both
            // MOP and MOPA.
            sb.Append("        [UnionAllT1].[MIPOPERSEUIL_AFTER_PRICE_GRID] AS [MIPOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("        [UnionAllT1].[MFROMFIN] AS [MFROMFIN],");
            sb.Append("        [UnionAllT1].[MTIPNUM] AS [MTIPNUM],");
            sb.Append("        [UnionAllT1].[MIPDTE] AS [MIPDTE],");
            sb.Append("        [UnionAllT1].[MRECORD] AS [MRECORD],");
            sb.Append("        [UnionAllT1].[MINVSALPUROPER] AS [MINVSALPUROPER]");
            // The five extra columns sit at the end of both branches in the same order, since
            // UNION ALL pairs them by position.
            sb.Append("        FROM  (SELECT");
            sb.Append("            [Extent1].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent1].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("            [Extent1].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("            [Extent1].[MVTNUM] AS [MVTNUM],");
            sb.Append("            [Extent1].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("            [Extent1].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("            [Extent1].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("            [Extent1].[MINVSALPUROPER] AS [MINVSALPUROPER],");
            sb.Append("            [Extent1].[MVTFATHER] AS [MVTFATHER],");
            sb.Append("            [Extent1].[W_ARIX] AS [W_ARIX],");
            sb.Append("            [Extent1].[MIPOPERSEUIL_AFTER_PRICE_GRID] AS [MIPOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("            [Extent1].[MFROMFIN] AS [MFROMFIN],");
            sb.Append("            [Extent1].[MTIPNUM] AS [MTIPNUM],");
            sb.Append("            [Extent1].[MIPDTE] AS [MIPDTE],");
            sb.Append("            [Extent1].[MRECORD] AS [MRECORD]");
            sb.Append("            FROM [dbo].[MOP] AS [Extent1]");
            sb.Append("            UNION ALL");
            sb.Append("            SELECT");
            sb.Append("            [Extent2].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent2].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("            [Extent2].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("            [Extent2].[MVTNUM] AS [MVTNUM],");
            sb.Append("            [Extent2].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("            [Extent2].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("            [Extent2].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("            [Extent2].[MINVSALPUROPER] AS [MINVSALPUROPER],");
            sb.Append("            [Extent2].[MVTFATHER] AS [MVTFATHER],");
            sb.Append("            [Extent2].[W_ARIX] AS [W_ARIX],");
            sb.Append("            [Extent2].[MIPOPERSEUIL_AFTER_PRICE_GRID] AS [MIPOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("            [Extent2].[MFROMFIN] AS [MFROMFIN],");
            sb.Append("            [Extent2].[MTIPNUM] AS [MTIPNUM],");
            sb.Append("            [Extent2].[MIPDTE] AS [MIPDTE],");
            sb.Append("            [Extent2].[MRECORD] AS [MRECORD]");
            sb.Append("            FROM [dbo].[MOPA] AS [Extent2]");
            sb.Append("        )  AS [UnionAllT1]");
            sb.Append("        LEFT OUTER JOIN (SELECT");
            sb.Append("            [Extent3].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent3].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("            [Extent3].[B_MULCOEF] AS [B_MULCOEF]");
            sb.Append("            FROM [dbo].[MOP] AS [Extent3]");
            sb.Append("            UNION ALL");
            sb.Append("            SELECT");
            sb.Append("            [Extent4].[MMSHEET] AS [MMSHEET],");
            sb.Append("            [Extent4].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("            [Extent4].[B_MULCOEF] AS [B_MULCOEF]");
            sb.Append("            FROM [dbo].[MOPA] AS [Extent4]");
            sb.Append("        )  AS [UnionAllT2] ON [UnionAllT2].[MMSHEET] = [UnionAllT1].[MMSHEET]");
            sb.Append("    )  AS [UnionAllT1]");
            sb.Append(")  AS [Project21]");
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Acomba.Poco.MOP", sb.ToString());
        }
        
        /// <summary>
        /// Returns the view for WELMEVEX.Acomba.Poco.MOPA, which reads only MOPA rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ccfcff0d2f479c6d6736431cff7848cd0()
        {
            // UUNITE is computed as in the MOP views, but this view has no C1 or C2 column and no
            // union.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(2110);
            sb.Append("SELECT");
            sb.Append("    CASE WHEN (([Extent1].[B_MMSHEET] & 16) = 16) THEN [Extent1].[W_ARIX] ELSE (ISNULL(TRY_CAST((SUBSTRING(([Extent1].[MVTFATHER]) + ('S0000000000'), 1, 1 + COALESCE((NULLIF(CHARINDEX(' ', ([Extent1].[MVTFATHER]) + ' '),0)), (10)) - 1)) AS int), 0)) END AS [UUNITE],");
            sb.Append("    [Extent1].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("    [Extent1].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("    [Extent1].[MVTNUM] AS [MVTNUM],");
            sb.Append("    [Extent2].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("    [Extent1].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("    [Extent1].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("    [Extent1].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("    [Extent1].[MINVSALPUROPER] AS [MINVSALPUROPER]");
            sb.Append("    FROM  [dbo].[MOPA] AS [Extent1]");
            // MOPA is joined to itself on MMSHEET to supply B_INVSTO, so a row is returned once
            // per MOPA row sharing its MMSHEET, and a NULL MMSHEET leaves B_INVSTO NULL.
            sb.Append("    LEFT OUTER JOIN [dbo].[MOPA] AS [Extent2] ON [Extent2].[MMSHEET] = [Extent1].[MMSHEET]");
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Acomba.Poco.MOPA", sb.ToString());
        }
        
        /// <summary>
        /// Builds the same MOPA view as the one above, plus MIPOPERSEUIL_AFTER_PRICE_GRID,
        /// MFROMFIN, MTIPNUM, MIPDTE and MRECORD, all read from Extent1.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cb9a5ccfd9a86c67a72817ecfc076c0f9()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(2124);
            sb.Append("SELECT");
            sb.Append("    CASE WHEN (([Extent1].[B_MMSHEET] & 16) = 16) THEN [Extent1].[W_ARIX] ELSE (ISNULL(TRY_CAST((SUBSTRING(([Extent1].[MVTFATHER]) + ('S0000000000'), 1, 1 + COALESCE((NULLIF(CHARINDEX(' ', ([Extent1].[MVTFATHER]) + ' '),0)), (10)) - 1)) AS int), 0)) END AS [UUNITE],");
            sb.Append("    [Extent1].[B_MMSHEET] AS [B_MMSHEET],");
            sb.Append("    [Extent1].[MREPPRODREL] AS [MREPPRODREL],");
            sb.Append("    [Extent1].[MVTNUM] AS [MVTNUM],");
            sb.Append("    [Extent2].[B_INVSTO] AS [B_INVSTO],");
            sb.Append("    [Extent1].[MOPERDTE] AS [MOPERDTE],");
            sb.Append("    [Extent1].[PUR_UNIT_PERCENT] AS [PUR_UNIT_PERCENT],");
            sb.Append("    [Extent1].[MOPERSEUIL_AFTER_PRICE_GRID] AS [MOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("    [Extent1].[MINVSALPUROPER] AS [MINVSALPUROPER],");
            sb.Append("    [Extent1].[MIPOPERSEUIL_AFTER_PRICE_GRID] AS [MIPOPERSEUIL_AFTER_PRICE_GRID],");
            sb.Append("    [Extent1].[MFROMFIN] AS [MFROMFIN],");
            sb.Append("    [Extent1].[MTIPNUM] AS [MTIPNUM],");
            sb.Append("    [Extent1].[MIPDTE] AS [MIPDTE],");
            sb.Append("    [Extent1].[MRECORD] AS [MRECORD]");
            sb.Append("    FROM  [dbo].[MOPA] AS [Extent1]");
            sb.Append("    LEFT OUTER JOIN [dbo].[MOPA] AS [Extent2] ON [Extent2].[MMSHEET] = [Extent1].[MMSHEET]");
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Acomba.Poco.MOPA", sb.ToString());
        }
        
        /// <summary>
        /// Returns the MOCOL view as a fixed literal with no builder. MNUM is cast to smallint and
        /// exposed as C1, so a stored value outside smallint range makes the query fail when it
        /// runs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cbc14a0fb02a94281a899964b54b2900f()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Acomba.Poco.MOCOL", "SELECT    CAST([Extent1].[MNUM] AS smallint) AS [C1], [Extent1].[MWORDFMT] AS [MWORDFMT], [Extent1].[MADD1] AS [MADD1]    FROM [dbo].[MOCOL] AS [Extent1]");
        }
        
        /// <summary>
        /// Returns the MOPACKMAP view, a plain projection of MORDTYP and MVAL with no conversion or
        /// join.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cd0c0d060083bb510cb3380bed18a90c2()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Acomba.Poco.MOPACKMAP", "SELECT    [Extent1].[MORDTYP] AS [MORDTYP], [Extent1].[MVAL] AS [MVAL]    FROM [dbo].[MOPACKMAP] AS [Extent1]");
        }
    }
}
