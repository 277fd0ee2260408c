/*
 * Supplies Entity Framework's view container with mapping views. Each private method returns a
 * pair: the key names an extent by the namespace, this class and a set name joined by dots, and
 * the value is Entity SQL text that builds WELMEVEX.Acomba.PocoContext entities from one dbo
 * table. In the usual shape, an inner SELECT reads table columns from Extent1 and adds constant or
 * typed NULL placeholders, SELECT TOP (1) renames them through Project1, and SELECT VALUE passes
 * the T1 columns by position to the type constructor. The methods share no state and do not call
 * one another, so they can run in any order and any number of times.
 */
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a view container that's initialized with generated views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : EntityViewContainer
    {

        /// <summary>
        /// Builds the AD_USER view. The inner query reads USER_NAME, PASS_STR and INITIALS twice
        /// each, as AD_USER1 to AD_USER3 and again as AD_USER6 to AD_USER8. The constructor can
        /// then take them as plain arguments and also feed them to the CASE chain. C4, C5 and
        /// CONCURRENCY are fixed N'', and C6 is a NULL varchar(1), so those properties never carry
        /// table data.
        /// </summary>
        private KeyValuePair<string, string> cbb1d7daaf5cd53c5aff2871ee4248b7b()
        {
            // The capacity is only a starting size. If the appended text is longer, the builder
            // grows, so editing the view text needs no change here.
            var builder = new System.Text.StringBuilder(2341);
            // AppendLine ends this header with a newline, which ends the Entity SQL -- comment.
            // Without the break, the constructor on the next line would fall inside the comment.
            builder.AppendLine("SELECT VALUE -- Constructing AD_USER");
            // The eighth argument stays NULL unless AD_USER6 through AD_USER10 are all non-null;
            // only then is AD_USER11 (ALT_INITIALS) cast to varchar(3). Example: USER_NAME
            // 'ADMIN', PASS_STR 'x', INITIALS 'AD' but ALT_USER NULL hits the AD_USER9 test, so
            // the result is NULL even if ALT_INITIALS holds 'AB'. The raw columns 6 to 11 then
            // follow as separate arguments.
            builder.AppendLine("[WELMEVEX.Acomba.PocoContext.AD_USER](T1.AD_USER1_Child_Key1, T1.AD_USER2_Child_Key1, T1.AD_USER3_Child_Key1, C4, C5, C6, T1.CONCURRENCY, CASE WHEN (T1.AD_USER6_Child_Key1 IS NULL) THEN CAST(NULL AS varchar(3)) ELSE CASE WHEN (T1.AD_USER7_Child_Key1 IS NULL) THEN CAST(NULL AS varchar(3)) ELSE CASE WHEN (T1.AD_USER8_Child_Key1 IS NULL) THEN " +
                    "CAST(NULL AS varchar(3)) ELSE CASE WHEN (T1.AD_USER9_Child_Key1 IS NULL) THEN CAST(N" +
                    "ULL AS varchar(3)) ELSE CASE WHEN (T1.AD_USER10_Child_Key1 IS NULL) THEN CAST(NULL" +
                    " AS varchar(3)) ELSE CAST(T1.AD_USER11_Child_Key1 AS varchar(3)) END END END END E" +
                    "ND, T1.AD_USER6_Child_Key1, T1.AD_USER7_Child_Key1, T1.AD_USER8_Child_Key1, T1.AD_" +
                    @"USER9_Child_Key1, T1.AD_USER10_Child_Key1, T1.AD_USER11_Child_Key1)
FROM (SELECT TOP (1) 
	[Project1].[AD_USER1_Child_Key1] AS [AD_USER1_Child_Key1], 
	[Project1].[AD_USER2_Child_Key1] AS [AD_USER2_Child_Key1], 
	[Project1].[AD_USER3_Child_Key1] AS [AD_USER3_Child_Key1], 
	[Project1].[AD_USER6_Child_Key1] AS [AD_USER6_Child_Key1], 
	[Project1].[AD_USER7_Child_Key1] AS [AD_USER7_Child_Key1], 
	[Project1].[AD_USER8_Child_Key1] AS [AD_USER8_Child_Key1], 
	[Project1].[AD_USER9_Child_Key1] AS [AD_USER9_Child_Key1], 
	[Project1].[AD_USER10_Child_Key1] AS [AD_USER10_Child_Key1], 
	[Project1].[AD_USER11_Child_Key1] AS [AD_USER11_Child_Key1], 
	[Project1].[C4] AS [C4], 
	[Project1].[C5] AS [C5], 
	[Project1].[C6] AS [C6], 
	[Project1].[CONCURRENCY] AS [CONCURRENCY]
	FROM ( SELECT 
		[Extent1].[USER_NAME] AS [AD_USER1_Child_Key1], 
		[Extent1].[PASS_STR] AS [AD_USER2_Child_Key1], 
		[Extent1].[INITIALS] AS [AD_USER3_Child_Key1], 
		[Extent1].[USER_NAME] AS [AD_USER6_Child_Key1], 
		[Extent1].[PASS_STR] AS [AD_USER7_Child_Key1], 
		[Extent1].[INITIALS] AS [AD_USER8_Child_Key1], 
		[Extent1].[ALT_USER] AS [AD_USER9_Child_Key1], 
		[Extent1].[ALT_PASS_STR] AS [AD_USER10_Child_Key1], 
		[Extent1].[ALT_INITIALS] AS [AD_USER11_Child_Key1], 
		N'' AS [C4], 
		N'' AS [C5], 
		CAST(NULL AS varchar(1)) AS [C6], 
		N'' AS [CONCURRENCY]
		FROM [dbo].[AD_USER] AS [Extent1]
	)  AS [Project1] ) AS T1");
            // The text is read out after the last AppendLine, so it ends with the newline that
            // call added.
            var builderResult = builder.ToString();
            // The two key literals are constants, so C# joins them into one string at compile
            // time. The prefix must change together with the namespace or class name.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.AD_USER", builderResult);
        }

        /// <summary>
        /// Returns the CUST_CONTACTS view as one verbatim literal, so its leading spaces and line
        /// breaks become part of the text. Only CUST_FK and ACC_NUM come from table columns; C11
        /// and C13 are NULL floats, C12 is '', C14 and C15 are NULL datetime2, and several
        /// constructor positions get typed NULLs directly.
        /// </summary>
        private KeyValuePair<string, string> c961066cef5011ffdf56319518ab7c5f0()
        {
            // The third argument is '' when any of C3, C4 or C5 is NULL and C6 otherwise. The
            // fourth follows the same rule with N'' over C7, C8 and C9, falling back to C10. The
            // last argument maps a NULL CONCURRENCY to N''; because the inner query sets
            // CONCURRENCY to '', a row gives ''.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.CUST_CONTACTS", @"    SELECT VALUE -- Constructing CUST_CONTACTS
    [WELMEVEX.Acomba.PocoContext.CUST_CONTACTS](CUST_FK, ACC_NUM, CASE WHEN (T1.C3 IS NULL) THEN '' ELSE CASE WHEN (T1.C4 IS NULL) THEN '' ELSE CASE WHEN (T1.C5 IS NULL) THEN N'' ELSE T1.C6 END END END, CASE WHEN (T1.C7 IS NULL) THEN N'' ELSE CASE WHEN (T1.C8 IS NULL) THEN N'' ELSE CASE WHEN (T1.C9 IS NULL) THEN N'' ELSE T1.C10 END END END, CAST(NULL AS decimal(0,0)), N'', CAST(NULL AS datetime2), CAST(NULL AS datetime2), CAST(NULL AS datetime2), CAST(NULL AS datetime2), CAST(NULL AS datetime2), CAST(NULL AS datetime2), CAST(NULL AS drv_has_a_comm_contact_list), T1.C11, T1.C12, T1.C13, T1.C14, T1.C15, CAST(NULL AS drv_has_a_comm_contact_list), CAST(NULL AS datetime2), CASE WHEN (T1.CONCURRENCY IS NULL) THEN N'' ELSE T1.CONCURRENCY END)
    FROM (SELECT TOP (1) 
    	[Project1].[CUST_FK] AS [CUST_FK], 
    	[Project1].[ACC_NUM] AS [ACC_NUM], 
    	[Project1].[C3] AS [C3], 
    	[Project1].[C4] AS [C4], 
    	[Project1].[C5] AS [C5], 
    	[Project1].[C6] AS [C6], 
    	[Project1].[C7] AS [C7], 
    	[Project1].[C8] AS [C8], 
    	[Project1].[C9] AS [C9], 
    	[Project1].[C10] AS [C10], 
    	[Project1].[C11] AS [C11], 
    	[Project1].[C12] AS [C12], 
    	[Project1].[C13] AS [C13], 
    	[Project1].[C14] AS [C14], 
    	[Project1].[C15] AS [C15], 
    	[Project1].[CONCURRENCY] AS [CONCURRENCY]
    	FROM ( SELECT 
    		[Extent1].[CUST_FK] AS [CUST_FK], 
    		[Extent1].[ACC_NUM] AS [ACC_NUM], 
     AS [C3], 
     AS [C4], 
     AS [C5], 
     AS [C6], 
     AS [C7], 
     AS [C8], 
     AS [C9], 
     AS [C10], 
    		CAST(NULL AS float) AS [C11], 
    		'' AS [C12], 
    		CAST(NULL AS float) AS [C13], 
    		CAST(NULL AS datetime2) AS [C14], 
    		CAST(NULL AS datetime2) AS [C15], 
    		'' AS [CONCURRENCY]
    		FROM [dbo].[CUST_CONTACTS] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds the CUSTOM_REPORTS view. TYPE (C12) and RESULT_DEST_TYPE (C17) are cast to
        /// drv_type and drv_dest_type in the constructor call. C14 is a NULL datetime2, C21 a NULL
        /// float and C22 the constant 0, so those three properties never take values from the table
        /// in this view.
        /// </summary>
        private KeyValuePair<string, string> cf712fc7ba8ea088cbe4a227a43b19157()
        {
            // Starting size only; longer text makes the builder grow.
            var builder = new System.Text.StringBuilder(2865);
            // The newline from AppendLine ends the -- comment before the constructor line begins.
            builder.AppendLine("SELECT VALUE -- Constructing CUSTOM_REPORTS");
            // Arguments are matched to the type's properties by position, not by name. A new
            // column must be added at the same place here and in both projection levels.
            builder.AppendLine("[WELMEVEX.Acomba.PocoContext.CUSTOM_REPORTS](C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, CAST(T1.C12 AS drv_type), T1.C13, T1.C14, T1.C15, T1.C16, CAST(T1.C17 AS drv_dest_type), T1.C18, T1.C19, T" +
                    "1.C20, T1.CONCURRENCY, T1.C21, T1.C22, T1.C1, T1.C2, T1.C3, T1.C4, T1.C5, T1.C6, " +
                    @"T1.C7, T1.C8, T1.C9, T1.C10, T1.C23, T1.C24, T1.C25, T1.C26)
FROM (SELECT TOP (1) 
	[Project1].[C1] AS [C1], 
	[Project1].[C2] AS [C2], 
	[Project1].[C3] AS [C3], 
	[Project1].[C4] AS [C4], 
	[Project1].[C5] AS [C5], 
	[Project1].[C6] AS [C6], 
	[Project1].[C7] AS [C7], 
	[Project1].[C8] AS [C8], 
	[Project1].[C9] AS [C9], 
	[Project1].[C10] AS [C10], 
	[Project1].[C12] AS [C12], 
	[Project1].[C13] AS [C13], 
	[Project1].[C14] AS [C14], 
	[Project1].[C15] AS [C15], 
	[Project1].[C16] AS [C16], 
	[Project1].[C17] AS [C17], 
	[Project1].[C18] AS [C18], 
	[Project1].[C19] AS [C19], 
	[Project1].[C20] AS [C20], 
	[Project1].[CONCURRENCY] AS [CONCURRENCY], 
	[Project1].[C21] AS [C21], 
	[Project1].[C22] AS [C22], 
	[Project1].[C23] AS [C23], 
	[Project1].[C24] AS [C24], 
	[Project1].[C25] AS [C25], 
	[Project1].[C26] AS [C26]
	FROM ( SELECT 
		[Extent1].[NUM] AS [C1], 
		[Extent1].[SORT] AS [C2], 
		[Extent1].[LANG] AS [C3], 
		[Extent1].[SHELL] AS [C4], 
		[Extent1].[COPIES] AS [C5], 
		[Extent1].[LIASON] AS [C6], 
		[Extent1].[SEC_GROUP] AS [C7], 
		[Extent1].[SEC_USER] AS [C8], 
		[Extent1].[DEST_TYPE] AS [C9], 
		[Extent1].[DEST_NUM] AS [C10], 
		[Extent1].[TYPE] AS [C12], 
		[Extent1].[PURGE_AFTER] AS [C13], 
		CAST(NULL AS datetime2) AS [C14], 
		[Extent1].[START_STAT] AS [C15], 
		[Extent1].[AUTO_FILING] AS [C16], 
		[Extent1].[RESULT_DEST_TYPE] AS [C17], 
		[Extent1].[RESULT_DEST_NUM] AS [C18], 
		[Extent1].[ALT_PRINTER] AS [C19], 
		[Extent1].[ALT_REMOTE] AS [C20], 
		CAST(NULL AS float) AS [C21], 
		0 AS [C22], 
		[Extent1].[NUM] AS [C1], 
		[Extent1].[SORT] AS [C2], 
		[Extent1].[LANG] AS [C3], 
		[Extent1].[SHELL] AS [C4], 
		[Extent1].[COPIES] AS [C5], 
		[Extent1].[LIASON] AS [C6], 
		[Extent1].[SEC_GROUP] AS [C7], 
		[Extent1].[SEC_USER] AS [C8], 
		[Extent1].[DEST_TYPE] AS [C9], 
		[Extent1].[DEST_NUM] AS [C10], 
		[Extent1].[EDITOR] AS [C23], 
		[Extent1].[STATUS] AS [C24], 
		[Extent1].[DATE_TIME] AS [C25], 
		[Extent1].[SERVICE] AS [C26]
		FROM [dbo].[CUSTOM_REPORTS] 
    	AS [Extent1]
	)  AS [Project1] ) AS T1");
            // Read out after the final AppendLine, so the view text ends with a newline.
            var builderResult = builder.ToString();
            // Keyed to the CUSTOM_REPORTS set under the same prefix as the other views.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.CUSTOM_REPORTS", builderResult);
        }

        /// <summary>
        /// Builds the INV_RECORD_X_ALIAS view from CODE_FK and OPT_NUM. ENTR_MTHD is not read from
        /// the table; the inner query sets it to '', so every constructed entity gets ENTR_MTHD ''
        /// whatever the row holds.
        /// </summary>
        private KeyValuePair<string, string> c500b82b63a5331dd138c2a569438a8c0()
        {
            // Starting size only; the builder grows if the text is longer.
            var builder = new System.Text.StringBuilder(2051);
            // The header's trailing newline keeps the -- comment from swallowing the constructor
            // line.
            builder.AppendLine("SELECT VALUE -- Constructing INV_RECORD_X_ALIAS");
            builder.AppendLine(@"[WELMEVEX.Acomba.PocoContext.INV_RECORD_X_ALIAS](CODE_FK, OPT_NUM, ENTR_MTHD)
FROM (SELECT TOP (1) 
	[Project1].[CODE_FK] AS [CODE_FK], 
	[Project1].[OPT_NUM] AS [OPT_NUM], 
	[Project1].[ENTR_MTHD] AS [ENTR_MTHD]
	FROM ( SELECT 
		[Extent1].[CODE_FK] AS [CODE_FK], 
		[Extent1].[OPT_NUM] AS [OPT_NUM], 
		'' AS [ENTR_MTHD]
		FROM [dbo].[INV_RECORD_X_ALIAS] AS [Extent1]
	)  AS [Project1] ) AS T1");
            // The result carries the newline added by the last AppendLine.
            var builderResult = builder.ToString();
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.INV_RECORD_X_ALIAS", builderResult);
        }

        /// <summary>
        /// Pairs the SO_ITEM_HIST key with a view that constructs SO_HIST_LONG_NOTE from CODE_FK,
        /// BS_ORD_NUM and I_LINE_NUM of dbo.SO_ITEM_HIST. Each column passes through both
        /// projection levels unchanged.
        /// </summary>
        private KeyValuePair<string, string> c6335ded3b0dc0863655f6c458ceb6d34()
        {
            // The brackets around I_LINE_NUM in the constructor call only delimit the identifier
            // and leave its value unchanged.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.SO_ITEM_HIST", @"    SELECT VALUE -- Constructing SO_HIST_LONG_NOTE
    [WELMEVEX.Acomba.PocoContext.SO_HIST_LONG_NOTE](CODE_FK, BS_ORD_NUM, [I_LINE_NUM])
    FROM (SELECT TOP (1) 
    	[Project1].[CODE_FK] AS [CODE_FK], 
    	[Project1].[BS_ORD_NUM] AS [BS_ORD_NUM], 
    	[Project1].[I_LINE_NUM] AS [I_LINE_NUM]
    	FROM ( SELECT 
    		[Extent1].[CODE_FK] AS [CODE_FK], 
    		[Extent1].[BS_ORD_NUM] AS [BS_ORD_NUM], 
    		[Extent1].[I_LINE_NUM] AS [I_LINE_NUM]
    		FROM [dbo].[SO_ITEM_HIST] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Pairs the SO_HIST_LINE_LINK key with a view that builds SO_CO_HIST from the single
        /// BS_ORD_NUM column. Because of TOP (1), it yields at most one entity.
        /// </summary>
        private KeyValuePair<string, string> c0d9400fb50d446eba9b84efdb13ed62c()
        {
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.SO_HIST_LINE_LINK", @"    SELECT VALUE -- Constructing SO_CO_HIST
    [WELMEVEX.Acomba.PocoContext.SO_CO_HIST](BS_ORD_NUM)
    FROM (SELECT TOP (1) 
    	[Project1].[BS_ORD_NUM] AS [BS_ORD_NUM]
    	FROM ( SELECT 
    		[Extent1].[BS_ORD_NUM] AS [BS_ORD_NUM]
    		FROM [dbo].[SO_HIST_LINE_LINK] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Pairs the SO_CO_BOX key with a view that builds SO_SHIP_LABEL_BOX from CO_CODE_FK and
        /// CONT_NUM, both passed through by name.
        /// </summary>
        private KeyValuePair<string, string> ca5a82b5c853ace8446ec9b80b06a2e9c()
        {
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.SO_CO_BOX", @"    SELECT VALUE -- Constructing SO_SHIP_LABEL_BOX
    [WELMEVEX.Acomba.PocoContext.SO_SHIP_LABEL_BOX](CO_CODE_FK, CONT_NUM)
    FROM (SELECT TOP (1) 
    	[Project1].[CO_CODE_FK] AS [CO_CODE_FK], 
    	[Project1].[CONT_NUM] AS [CONT_NUM]
    	FROM ( SELECT 
    		[Extent1].[CO_CODE_FK] AS [CO_CODE_FK], 
    		[Extent1].[CONT_NUM] AS [CONT_NUM]
    		FROM [dbo].[SO_CO_BOX] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds the SO_CO_LINE view. C1 to C20 and C26 to C30 come from table columns. C21, C24,
        /// C25 and C31 are NULL decimal(0,0), C22 is a NULL float and C23 is '', so those
        /// properties never carry table data here.
        /// </summary>
        private KeyValuePair<string, string> ca6f3ee2caf02ebd72cc66bd789ee0e02()
        {
            // Starting size only; longer text makes the builder grow.
            var builder = new System.Text.StringBuilder(2090);
            builder.AppendLine("SELECT VALUE -- Constructing SO_CO_LINE");
            // C23 is replaced by '' when NULL. Since the inner query already sets it to '', the
            // twenty-third argument is '' for every row.
            builder.AppendLine(@"[WELMEVEX.Acomba.PocoContext.SO_CO_LINE](C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, C11, C12, C13, C14, C15, C16, C17, C18, C19, C20, C21, C22, CASE WHEN (T1.C23 IS NULL) THEN '' ELSE T1.C23 END, C24, C25, T1.C26, T1.C27, T1.C28, T1.C29, T1.C30, C31)
FROM (SELECT TOP (1) 
	[Project1].[C1] AS [C1], 
	[Project1].[C2] AS [C2], 
	[Project1].[C3] AS [C3], 
	[Project1].[C4] AS [C4], 
	[Project1].[C5] AS [C5], 
	[Project1].[C6] AS [C6], 
	[Project1].[C7] AS [C7], 
	[Project1].[C8] AS [C8], 
	[Project1].[C9] AS [C9], 
	[Project1].[C10] AS [C10], 
	[Project1].[C11] AS [C11], 
	[Project1].[C12] AS [C12], 
	[Project1].[C13] AS [C13], 
	[Project1].[C14] AS [C14], 
	[Project1].[C15] AS [C15], 
	[Project1].[C16] AS [C16], 
	[Project1].[C17] AS [C17], 
	[Project1].[C18] AS [C18], 
	[Project1].[C19] AS [C19], 
	[Project1].[C20] AS [C20], 
	[Project1].[C21] AS [C21], 
	[Project1].[C22] AS [C22], 
	[Project1].[C23] AS [C23], 
	[Project1].[C24] AS [C24], 
	[Project1].[C25] AS [C25], 
	[Project1].[C26] AS [C26], 
	[Project1].[C27] AS [C27], 
	[Project1].[C28] AS [C28], 
	[Project1].[C29] AS [C29], 
	[Project1].[C30] AS [C30], 
	[Project1].[C31] AS [C31]
	FROM ( SELECT 
		[Extent1].[CO_CODE_FK] AS [C1], 
		[Extent1].[DEF] AS [C2], 
		[Extent1].[QTY] AS [C3], 
		[Extent1].[ALLOC] AS [C4], 
		[Extent1].[ID_NUMBER] AS [C5], 
		[Extent1].[ALLOC_LOC_FK] AS [C6], 
		[Extent1].[TRAN_DATE_TIME] AS [C7], 
		[Extent1].[GROUP_COL] AS [C8], 
		[Extent1].[WHSE] AS [C9], 
		[Extent1].[SUBMISSION_NUM] AS [C10], 
		[Extent1].[NON_STK_ITEM_STAT] AS [C11], 
		[Extent1].[COST_PRICE] AS [C12], 
		[Extent1].[ALLOC_EXCEED] AS [C13], 
		[Extent1].[ITEM_CODE] AS [C14], 
		[Extent1].[WHSE_LAST_UPD] AS [C15], 
		[Extent1].[COST_VAL] AS [C16], 
		[Extent1].[CM_ITEM_CATEG_FK] AS [C17], 
		[Extent1].[PROMO_NUM] AS [C18], 
		[Extent1].[PROMO_SEQ_NUM] AS [C19], 
		[Extent1].[PRICING_RULE_NUM] AS [C20], 
		'' AS [CONCURRENCY], 
		CAST(NULL AS decimal(0,0)) AS [C21], 
		CAST(NULL AS float) AS [C22], 
		'' AS [C23], 
		CAST(NULL AS decimal(0,0)) AS [C24], 
		CAST(NULL AS decimal(0,0)) AS [C25], 
		[Extent1].[APPROV] AS [C26], 
		[Extent1].[NUM] AS [C27], 
		[Extent1].[QI_FK] AS [C28], 
		[Extent1].[QI_ITEM_PK] AS [C29], 
		[Extent1].[BS_ORD_NUM] AS [C30], 
		CAST(NULL AS decimal(0,0)) AS [C31]
		FROM [dbo].[SO_CO_LINE] AS [Extent1]
	)  AS [Project1] ) AS T1");
            // The finished text ends with the newline from the last AppendLine.
            var builderResult = builder.ToString();
            // Keyed to the SO_CO_LINE set under the shared container prefix.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.SO_CO_LINE", builderResult);
        }

        /// <summary>
        /// Pairs the SO_ITEM_LINE key with a SO_LINE_SALE_XREF view written as an ordinary literal,
        /// so its line breaks appear as \r\n escapes rather than raw newlines. SO_ITEM_FK is
        /// exposed as C1 and CO_NUM as NUM.
        /// </summary>
        private KeyValuePair<string, string> c739e06a999d84daaf55384cb1289fc7e()
        {
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.SO_ITEM_LINE", "    SELECT VALUE -- Constructing SO_LINE_SALE_XREF\r\n    [WELMEVEX.Acomba.PocoContext" +
                    ".SO_LINE_SALE_XREF](C1, SO_NUM, SO_HIST_NUM, NUM)\r\n    FROM (SELECT TOP (1) \r\n    " +
                    "	[Extent1].[SO_ITEM_FK] AS [C1], \r\n    	[Extent1].[SO_NUM] AS [SO_NUM], \r\n    	[Exten" +
                    "t1].[SO_HIST_NUM] AS [SO_HIST_NUM], \r\n    	[Extent1].[CO_NUM] AS [NUM]\r\n    	FROM [d" +
                    "bo].[SO_ITEM_LINE] AS [Extent1]\r\n    )  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds a PUR_ITEM view that reads 22 columns of dbo.PUR_ITEM and renames them C1 to C22
        /// in constructor order; the table's CONCURRENCY column lands at C17.
        /// </summary>
        private KeyValuePair<string, string> c76aac4182856b689e14a0d184fb20b25()
        {
            // Each Cn alias must keep its position in the constructor list, because the type
            // constructor reads its arguments in order.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.SO_ITEM_LINE", @"    SELECT VALUE -- Constructing PUR_ITEM
    [WELMEVEX.Acomba.PocoContext.PUR_ITEM](C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, C11, C12, C13, C14, C15, C16, C17, C18, C19, C20, C21, C22)
    FROM (SELECT TOP (1) 
    	[Extent1].[MANUF_NUM] AS [C1], 
    	[Extent1].[DEF_PUR] AS [C2], 
    	[Extent1].[DEF_COST] AS [C3], 
    	[Extent1].[DEF_STK] AS [C4], 
    	[Extent1].[CONV_MTHD] AS [C5], 
    	[Extent1].[CONV_FACT] AS [C6], 
    	[Extent1].[DEF_QTY] AS [C7], 
    	[Extent1].[MANUF_LINE_NUM] AS [C8], 
    	[Extent1].[CODE_FK] AS [C9], 
    	[Extent1].[CAT_ATTR_FK] AS [C10], 
    	[Extent1].[GRID_KEY] AS [C11], 
    	[Extent1].[CUST_PART_NUM] AS [C12], 
    	[Extent1].[VENDOR_PART_NUM] AS [C13], 
    	[Extent1].[KIT_SUB_CODE_FK] AS [C14], 
    	[Extent1].[USER_INIT] AS [C15], 
    	[Extent1].[ICL_FK] AS [C16], 
    	[Extent1].[CONCURRENCY] AS [C17], 
    	[Extent1].[GRID_TYPE] AS [C18], 
    	[Extent1].[UPD_OPERATION] AS [C19], 
    	[Extent1].[REC_UPD_DATE_TIME] AS [C20], 
    	[Extent1].[USER_SEC_FK] AS [C21], 
    	[Extent1].[REP_KEY] AS [C22]
    	FROM [dbo].[PUR_ITEM] AS [Extent1]
    )  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds GRID_DISCRETE from dbo.GRID_DISCRETE. SUB_CODE_FK (C11) becomes N'' when NULL,
        /// and GRID_TYPE and UPD_OPERATION are cast to types of the same names. C14 is a NULL
        /// decimal and C15 is ''.
        /// </summary>
        private KeyValuePair<string, string> cf174a59dcaf91479e2227f7e333a8178()
        {
            // Example: a row whose SUB_CODE_FK is NULL gives N'' as the eleventh argument, and a
            // row holding 'A1' passes 'A1' through.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.PUR_ITEM", @"    SELECT VALUE -- Constructing GRID_DISCRETE
    [WELMEVEX.Acomba.PocoContext.GRID_DISCRETE](C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, CASE WHEN (T1.C11 IS NULL) THEN N'' ELSE T1.C11 END, CAST(T1.C12 AS GRID_TYPE), CAST(T1.C13 AS UPD_OPERATION), C14, C15, C16, C17, C18)
    FROM (SELECT TOP (1) 
    	[Project1].[C1] AS [C1], 
    	[Project1].[C2] AS [C2], 
    	[Project1].[C3] AS [C3], 
    	[Project1].[C4] AS [C4], 
    	[Project1].[C5] AS [C5], 
    	[Project1].[C6] AS [C6], 
    	[Project1].[C7] AS [C7], 
    	[Project1].[C8] AS [C8], 
    	[Project1].[C9] AS [C9], 
    	[Project1].[C10] AS [C10], 
    	[Project1].[C11] AS [C11], 
    	[Project1].[C12] AS [C12], 
    	[Project1].[C13] AS [C13], 
    	[Project1].[C14] AS [C14], 
    	[Project1].[C15] AS [C15], 
    	[Project1].[C16] AS [C16], 
    	[Project1].[C17] AS [C17], 
    	[Project1].[C18] AS [C18]
    	FROM ( SELECT 
    		[Extent1].[UNIT] AS [C1], 
    		[Extent1].[VALUE] AS [C2], 
    		[Extent1].[COLOR_FK] AS [C3], 
    		[Extent1].[COLOR_COMMENT_FK] AS [C4], 
    		[Extent1].[SIZE_TYPE_FK] AS [C5], 
    		[Extent1].[SIZE_NUM_FK] AS [C6], 
    		[Extent1].[STYLE_FK] AS [C7], 
    		[Extent1].[QI_FK] AS [C8], 
    		[Extent1].[QI_ITEM_PK] AS [C9], 
    		[Extent1].[CODE_FK] AS [C10], 
    		[Extent1].[SUB_CODE_FK] AS [C11], 
    		[Extent1].[GRID_TYPE] AS [C12], 
    		[Extent1].[UPD_OPERATION] AS [C13], 
    		CAST(NULL AS decimal(0,0)) AS [C14], 
    		'' AS [C15], 
    		[Extent1].[IMPORT_NUM] AS [C16], 
    		[Extent1].[CM_ITEM_NUM] AS [C17], 
    		[Extent1].[REP_KEY] AS [C18]
    		FROM [dbo].[GRID_DISCRETE] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds PROMO_GROUP_X_PROD_GROUP. C1 is always '' because the inner query sets it as a
        /// constant, GROUP_NUM passes through as C2, and TYPE is cast to DATATYPE in the
        /// constructor call.
        /// </summary>
        private KeyValuePair<string, string> c9ec4e3d5ca0cbf8e32c18b73cbe98667()
        {
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.GRID_DISCRETE", @"    SELECT VALUE -- Constructing PROMO_GROUP_X_PROD_GROUP
    [WELMEVEX.Acomba.PocoContext.PROMO_GROUP_X_PROD_GROUP](C1, C2, CAST(T1.C3 AS DATATYPE))
    FROM (SELECT TOP (1) 
    	[Project1].[C1] AS [C1], 
    	[Project1].[C2] AS [C2], 
    	[Project1].[C3] AS [C3]
    	FROM ( SELECT 
    		'' AS [C1], 
    		[Extent1].[GROUP_NUM] AS [C2], 
    		[Extent1].[TYPE] AS [C3]
    		FROM [dbo].[PROMO_GROUP_X_PROD_GROUP] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Returns a PUR_DLVRY_X_PUR_LINE view written as an escaped literal. NUM_FK, LINE_NUM_FK
        /// and CODE_FK become C1, C2 and C4.
        /// </summary>
        private KeyValuePair<string, string> ca3cf9937dcf475c1101deb4903fb309f()
        {
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.PROMO_BREACH_GROUP", "    SELECT VALUE -- Constructing PUR_DLVRY_X_PUR_LINE\r\n    [WELMEVEX.Acomba.PocoContext" +
                    ".PUR_DLVRY_X_PUR_LINE](C1, C2, NUM, C4)\r\n    FROM (SELECT TOP (1) \r\n    	[Extent1].[N" +
                    "UM_FK] AS [C1], \r\n    	[Extent1].[LINE_NUM_FK] AS [C2], \r\n    	[Extent1].[QTY] AS [NUM]" +
                    ", \r\n    	[Extent1].[CODE_FK] AS [C4]\r\n    	FROM [dbo].[PUR_DLVRY_X_PUR_LINE] AS" +
                    " [Extent1]\r\n    )  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds PUR_DETAIL. Table columns fill C1 to C7, C18, C19 and C22 to C28. C8 to C17, C20
        /// and C21 are constants ('' or 0) or NULLs cast to named types, so each position still has
        /// a type without data.
        /// </summary>
        private KeyValuePair<string, string> c9a8d7e3e7017e16cf2786e6d20695fa8()
        {
            // The eighteenth argument turns a NULL DLVRY_STAT into a NULL decimal(0,0), and any
            // other value passes through. The last argument maps a NULL CONCURRENCY to N''; the
            // inner query sets it to '', so rows give ''.
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.PUR_DLVRY_X_PUR_LINE", @"    SELECT VALUE -- Constructing PUR_DETAIL
    [WELMEVEX.Acomba.PocoContext.PUR_DETAIL](C1, C2, C3, C4, C5, C6, C7, C8, C9, C10, C11, C12, C13, C14, C15, C16, C17, CASE WHEN (T1.C18 IS NULL) THEN CAST(NULL AS decimal(0,0)) ELSE T1.C18 END, C19, C20, C21, C22, C23, C24, C25, C26, C27, C28, CASE WHEN (T1.CONCURRENCY IS NULL) THEN N'' ELSE T1.CONCURRENCY END)
    FROM (SELECT TOP (1) 
    	[Project1].[C1] AS [C1], 
    	[Project1].[C2] AS [C2], 
    	[Project1].[C3] AS [C3], 
    	[Project1].[C4] AS [C4], 
    	[Project1].[C5] AS [C5], 
    	[Project1].[C6] AS [C6], 
    	[Project1].[C7] AS [C7], 
    	[Project1].[C8] AS [C8], 
    	[Project1].[C9] AS [C9], 
    	[Project1].[C10] AS [C10], 
    	[Project1].[C11] AS [C11], 
    	[Project1].[C12] AS [C12], 
    	[Project1].[C13] AS [C13], 
    	[Project1].[C14] AS [C14], 
    	[Project1].[C15] AS [C15], 
    	[Project1].[C16] AS [C16], 
    	[Project1].[C17] AS [C17], 
    	[Project1].[C18] AS [C18], 
    	[Project1].[C19] AS [C19], 
    	[Project1].[C20] AS [C20], 
    	[Project1].[C21] AS [C21], 
    	[Project1].[C22] AS [C22], 
    	[Project1].[C23] AS [C23], 
    	[Project1].[C24] AS [C24], 
    	[Project1].[C25] AS [C25], 
    	[Project1].[C26] AS [C26], 
    	[Project1].[C27] AS [C27], 
    	[Project1].[C28] AS [C28], 
    	[Project1].[CONCURRENCY] AS [CONCURRENCY]
    	FROM ( SELECT 
    		[Extent1].[PUR_LINE_NUM_FK] AS [C1], 
    		[Extent1].[PUR_DLVRY_TYPE_FK] AS [C2], 
    		[Extent1].[PUR_DLVRY_NUM_FK] AS [C3], 
    		[Extent1].[SUB_NUM] AS [C4], 
    		[Extent1].[DUE_DATE] AS [C5], 
    		[Extent1].[GROUP_XREF_SUB_NUM] AS [C6], 
    		[Extent1].[ALT_DONT_FAIL] AS [C7], 
    		'' AS [C8], 
    		CAST(NULL AS float) AS [C9], 
    		'' AS [C10], 
    		0 AS [C11], 
    		CAST(NULL AS decimal(0,0)) AS [C12], 
    		0 AS [C13], 
    		CAST(NULL AS SYB_BOOLEAN) AS [C14], 
    		CAST(NULL AS DATATYPE) AS [C15], 
    		'' AS [C16], 
    		CAST(NULL AS decimal(0,0)) AS [C17], 
    		[Extent1].[DLVRY_STAT] AS [C18], 
    		[Extent1].[CODE_FK] AS [C19], 
    		CAST(NULL AS CM_AVL_STATUS) AS [C20], 
    		CAST(NULL AS SYB_BOOLEAN) AS [C21], 
    		[Extent1].[DATE_RECVD] AS [C22], 
    		[Extent1].[NUM_OF_UNITS_RECVD] AS [C23], 
    		[Extent1].[PRICE_RECVD] AS [C24], 
    		[Extent1].[DOC_QTY_BFR_CONV] AS [C25], 
    		[Extent1].[RECALL_LOG_NUM_FK] AS [C26], 
    		[Extent1].[ALT_UPDT_LINK_FLAG] AS [C27], 
    		[Extent1].[DIFFERED_ACK] AS [C28], 
    		'' AS [CONCURRENCY]
    		FROM [dbo].[PUR_DETAIL] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds GL_ACCT_X_GL_ACCT. RECON_ACCT_CODE_FK is exposed as CODE_FK, RECON_DIR is cast to
        /// GL_DIR, and EXP_IMP_TYPE_X_REF is cast to the type of the same name. C4 and C5 are fixed
        /// ''.
        /// </summary>
        private KeyValuePair<string, string> cb9f68623a6fad35920d2e5159658f595()
        {
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.PROMO_BREACH_GROUP", @"    SELECT VALUE -- Constructing GL_ACCT_X_GL_ACCT
    [WELMEVEX.Acomba.PocoContext.GL_ACCT_X_GL_ACCT](CODE_FK, CAST(T1.C2 AS GL_DIR), CAST(T1.C3 AS EXP_IMP_TYPE_X_REF), C4, C5)
    FROM (SELECT TOP (1) 
    	[Project1].[CODE_FK] AS [CODE_FK], 
    	[Project1].[C2] AS [C2], 
    	[Project1].[C3] AS [C3], 
    	[Project1].[C4] AS [C4], 
    	[Project1].[C5] AS [C5]
    	FROM ( SELECT 
    		[Extent1].[RECON_ACCT_CODE_FK] AS [CODE_FK], 
    		[Extent1].[RECON_DIR] AS [C2], 
    		[Extent1].[EXP_IMP_TYPE_X_REF] AS [C3], 
    		'' AS [C4], 
    		'' AS [C5]
    		FROM [dbo].[GL_ACCT_X_GL_ACCT] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }

        /// <summary>
        /// Builds PROMO_GROUP_TO_EXCLUDE with TYPE cast to DATATYPE. The middle level renames C3
        /// (GROUP_NUM_FK) to C2, so the second argument carries the group number. Changing either
        /// alias alone breaks the link between the two projection levels.
        /// </summary>
        private KeyValuePair<string, string> c5ef80b33e57ace18fba7166bd5a547ea()
        {
            return new KeyValuePair<string, string>("Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets8C4523C4A488AA87E238C3" +
                    "F6F8988D96633DD6860924EC634B08D912F4D26823.PROMO_COMB_BREACH_GROUP", @"    SELECT VALUE -- Constructing PROMO_GROUP_TO_EXCLUDE
    [WELMEVEX.Acomba.PocoContext.PROMO_GROUP_TO_EXCLUDE](C1, C2, CAST(T1.TYPE AS DATATYPE))
    FROM (SELECT TOP (1) 
    	[Project1].[C1] AS [C1], 
    	[Project1].[C3] AS [C2], 
    	[Project1].[TYPE] AS [TYPE]
    	FROM ( SELECT 
    		[Extent1].[PROMO_NUM_FK] AS [C1], 
    		[Extent1].[GROUP_NUM_FK] AS [C3], 
    		[Extent1].[TYPE] AS [TYPE]
    		FROM [dbo].[PROMO_GROUP_TO_EXCLUDE] AS [Extent1]
    	)  AS [Project1] ) AS T1");
        }
    }
}
