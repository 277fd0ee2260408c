#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Methods for retrieving EntityContainer information.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Cont_CntC model type to the marker "Self" instead of to query text; every
        /// one-line method below that returns "Self" follows this same pattern.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cc669405a1b271edb0f844c19b39aba3c()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.Cont_CntC", "Self");
        }
        /// <summary>
        /// Pairs GRL_BatErrList with "Self"; the key is a plain string literal, so it does not
        /// follow a rename of the model type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c462b18ddcc12547385ae8a12a6165107()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_BatErrList", "Self");
        }
        /// <summary>
        /// Builds the view text for GRLAllInFields in a StringBuilder; 2110 is only the initial
        /// capacity, and the builder grows if the appended text is longer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ce98c0b14745042d0ba7c72160c98ed03()
        {
            System.Text.StringBuilder viewText = new System.Text.StringBuilder(2110);
            // The innermost derived table takes the TOP (1) row of OnlElrContainer ordered by
            // CompNo; T-SQL rejects ORDER BY in a derived table unless TOP, OFFSET or FOR XML is
            // also present, so the two must stay together. COUNT(1) with no GROUP BY always yields
            // exactly one row, and its value C1 is never projected. The outer select therefore
            // emits one row of constants (CompNo 1, CptReg 0, CommitID 1) plus values from
            // @StringParameter0 to @StringParameter2. For example, an empty table and a 40-row
            // table both produce that same single row.
            viewText.Append(@"SELECT VALUE -- Constructing EntityRef(s)


SELECT 
1 AS [C_1], 
[Extent1].[CompNo] AS [CompNo], 
[Extent1].[CptReg] AS [CptReg], 
[Extent1].[Href] AS [Href], 
[Extent1].[AccessCount] AS [AccessCount], 
[Extent1].[AccessUpdate] AS [AccessUpdate], 
[Extent1].[CommitID] AS [CommitID], 
[Extent1].[UpdateTime] AS [UpdateTime]
FROM (SELECT 
			1 AS [CompNo], 
			0 AS [CptReg], 
			N'' AS [Href], 
			@StringParameter0 AS [AccessCount], 
			@StringParameter1 AS [AccessUpdate], 
			1 AS [CommitID], 
			@StringParameter2 AS [UpdateTime]
			FROM (SELECT COUNT(1) AS [C1] FROM (SELECT 
1 AS [C_1], 
[Extent1].[CompNo] AS [CompNo], 
[Extent1].[CptReg] AS [CptReg], 
[Extent1].[Href] AS [Href], 
[Extent1].[AccessCount] AS [AccessCount], 
[Extent1].[AccessUpdate] AS [AccessUpdate], 
[Extent1].[CommitID] AS [CommitID], 
[Extent1].[UpdateTime] AS [UpdateTime]
FROM (SELECT 
			TOP (1) 
			[Extent1].[CompNo] AS [CompNo], 
			[Extent1].[CptReg] AS [CptReg], 
			[Extent1].[Href] AS [Href], 
			[Extent1].[AccessCount] AS [AccessCount], 
			[Extent1].[AccessUpdate] AS [AccessUpdate], 
			[Extent1].[CommitID] AS [CommitID], 
			[Extent1].[UpdateTime] AS [UpdateTime]
			FROM [Ctn00000].[OnlElrContainer] AS [Extent1]
			ORDER BY [Extent1].[CompNo] ASC
		)  AS [Extent1]) AS [GroupBy1]
		)  AS [Extent1]");
            // ToString produces the final text, and the pair stores it under GRLAllInFields in
            // place of "Self".
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRLAllInFields", viewText.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> c103efea8d5b887f0c6814d8b08518087()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", "");
        }
        /// <summary>
        /// Pairs UPDOnlBuffer with "Self"; KeyValuePair is a struct, so each caller gets its own
        /// copy of the pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c5142a92c4ae6a45b315f0b6e031f68b4()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.UPDOnlBuffer", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c82282eaaa465cfa792ffc5e89bf4cab9()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_PmsList", "Self");
        }
        /// <summary>
        /// UPDOpertn here and UPDOpertnS further down are separate keys, and each gets its own
        /// "Self" pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ce4bd40652f24d08723cc6eb2a06c807e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.UPDOpertn", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> ccc080d5280a9396e10cccd9f330e0bdb()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.Inv_Iva", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> ca3eb53a5e5cafc5d8660104f1fe9602b()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_CptReg", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> cb0b94c5e3cf25900eb2b76a56063cf86()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_DailyCurrency", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> ca09acf3a4ac10fae5272bfff419a34bd()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_CurrFunctionality", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c270b101e50a45ef82869589bb40ab2e5()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.Onl_ElrBalance", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c0bbed128e87d634e3b98720aeec09f24()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_Station", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> cd8766d62688f9d7ccccf06cf5d1ae488()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.CodesTypes2Galvitix", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> cf4105aed167b69fad363e9df00c05a4e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_ElrAllInFields", "Self");
        }
        /// <summary>
        /// GRL_CID itself maps to "Self", while the joined views below read GRL_CID and Grl_Cid
        /// through their own query text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cfea8c8096c5cda07d32baebf7321f174()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_CID", "Self");
        }
        /// <summary>
        /// Joins GRLAllInFields with MDT0839 and returns the columns of both tables as one flat
        /// row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c4d261a8e7bcdd1b3e1cc2b27a0347048()
        {
            // 2124 is a starting capacity for the single Append that follows.
            System.Text.StringBuilder viewText = new System.Text.StringBuilder(2124);
            // The INNER JOIN requires CompNo, DocId and SrcId to match together, so a
            // GRLAllInFields row appears only when MDT0839 has such a row, and it appears once per
            // match. Where a column name exists in both extents, the Extent2 output gets a suffix
            // so that names stay unique: CompNo becomes CompNo1. Extent2's own FamilyName1,
            // FirstName1, Remarks1, DueDate1 and UDueDate1 come out as FamilyName2, FirstName2,
            // Remarks2, DueDate2 and UDueDate2. Key1 to Key3 and DocPrefix keep their names.
            viewText.Append(@"SELECT VALUE -- Constructing EntityRef(s)


SELECT 
1 AS [C_1], 
[Extent1].[CompNo] AS [CompNo], 
[Extent1].[DocId] AS [DocId], 
[Extent1].[SrcId] AS [SrcId], 
[Extent1].[VerNo] AS [VerNo], 
[Extent1].[GLPeriod] AS [GLPeriod], 
[Extent1].[BatId] AS [BatId], 
[Extent1].[TransCpId] AS [TransCpId], 
[Extent1].[TransCpType] AS [TransCpType], 
[Extent1].[CptId] AS [CptId], 
[Extent1].[GLChart] AS [GLChart], 
[Extent1].[IvCptId] AS [IvCptId], 
[Extent1].[IvCptType] AS [IvCptType], 
[Extent1].[MainCptId] AS [MainCptId], 
[Extent1].[MainCptType] AS [MainCptType], 
[Extent1].[FromMainCptId] AS [FromMainCptId], 
[Extent1].[FromMainCptType] AS [FromMainCptType], 
[Extent1].[ToMainCptId] AS [ToMainCptId], 
[Extent1].[ToMainCptType] AS [ToMainCptType], 
[Extent1].[StationId] AS [StationId], 
[Extent1].[BankId] AS [BankId], 
[Extent1].[DeptId] AS [DeptId], 
[Extent1].[TrType] AS [TrType], 
[Extent1].[CurInd] AS [CurInd], 
[Extent1].[Account] AS [Account], 
[Extent1].[UsedVATMode] AS [UsedVATMode], 
[Extent1].[IvFromInd] AS [IvFromInd], 
[Extent1].[CauseId] AS [CauseId], 
[Extent1].[OrdModify] AS [OrdModify], 
[Extent1].[Cancel] AS [Cancel], 
[Extent1].[Status] AS [Status], 
[Extent1].[OrgId] AS [OrgId], 
[Extent1].[PstDocId] AS [PstDocId], 
[Extent1].[PstVerNo] AS [PstVerNo], 
[Extent1].[DocType] AS [DocType], 
[Extent1].[IvType] AS [IvType], 
[Extent1].[ToGLPeriod] AS [ToGLPeriod], 
[Extent1].[Closed] AS [Closed], 
[Extent1].[EstBankCol] AS [EstBankCol], 
[Extent1].[IsPersonalCheck] AS [IsPersonalCheck], 
[Extent1].[Remarks] AS [Remarks], 
[Extent1].[DelvRemarks] AS [DelvRemarks], 
[Extent1].[FamilyName] AS [FamilyName], 
[Extent1].[FirstName] AS [FirstName], 
[Extent1].[PstYear] AS [PstYear], 
[Extent1].[PstMonth] AS [PstMonth], 
[Extent1].[PstDate] AS [PstDate], 
[Extent1].[DueDate] AS [DueDate], 
[Extent1].[BankDate] AS [BankDate], 
[Extent1].[FromDueDate] AS [FromDueDate], 
[Extent1].[ToDueDate] AS [ToDueDate], 
[Extent1].[BegDate] AS [BegDate], 
[Extent1].[PayDate] AS [PayDate], 
[Extent1].[PayFromDate] AS [PayFromDate], 
[Extent1].[UDueDate] AS [UDueDate], 
[Extent1].[BonusDate] AS [BonusDate], 
[Extent1].[PuDate] AS [PuDate], 
[Extent1].[UpdateDate] AS [UpdateDate], 
[Extent1].[UpdateHour] AS [UpdateHour], 
[Extent1].[ClrDate] AS [ClrDate], 
[Extent1].[ClrHour] AS [ClrHour], 
[Extent1].[ClrType] AS [ClrType], 
[Extent1].[PrdId] AS [PrdId], 
[Extent1].[SrlNo] AS [SrlNo], 
[Extent1].[BillId] AS [BillId], 
[Extent1].[TransSaleId] AS [TransSaleId], 
[Extent1].[OrderCode] AS [OrderCode], 
[Extent1].[RespDepCode] AS [RespDepCode], 
[Extent1].[ProjectCode] AS [ProjectCode], 
[Extent1].[CurBase] AS [CurBase], 
[Extent1].[CurBase2] AS [CurBase2], 
[Extent1].[MulBase] AS [MulBase], 
[Extent1].[Curr] AS [Curr], 
[Extent1].[MulCurrBase] AS [MulCurrBase], 
[Extent1].[MulVATBase] AS [MulVATBase], 
[Extent1].[MulCurrVATBase] AS [MulCurrVATBase], 
[Extent1].[MulCurrVATLclBase] AS [MulCurrVATLclBase], 
[Extent1].[MulLclVATBase] AS [MulLclVATBase], 
[Extent1].[MulLclCurrVATLclBase] AS [MulLclCurrVATLclBase], 
[Extent1].[CurRate] AS [CurRate], 
[Extent1].[CurRate2] AS [CurRate2], 
[Extent1].[CRateBase] AS [CRateBase], 
[Extent1].[QtyMask] AS [QtyMask], 
[Extent1].[Signal] AS [Signal], 
[Extent1].[Balance] AS [Balance], 
[Extent1].[TimeDate] AS [TimeDate], 
[Extent1].[Qty] AS [Qty], 
[Extent1].[OfficialQty] AS [OfficialQty], 
[Extent1].[OriginalBal] AS [OriginalBal], 
[Extent1].[BillingDate] AS [BillingDate], 
[Extent1].[Total] AS [Total], 
[Extent1].[TotalTax] AS [TotalTax], 
[Extent1].[TotalIvp] AS [TotalIvp], 
[Extent1].[TotalTxl] AS [TotalTxl], 
[Extent1].[TotalSum] AS [TotalSum], 
[Extent1].[TotalMul] AS [TotalMul], 
[Extent1].[TotalMixVAT] AS [TotalMixVAT], 
[Extent1].[TotalClcVAT] AS [TotalClcVAT], 
[Extent1].[TotalKit] AS [TotalKit], 
[Extent1].[TotalCmp] AS [TotalCmp], 
[Extent1].[CrDbTotalFreez] AS [CrDbTotalFreez], 
[Extent1].[CrDbTotalTax] AS [CrDbTotalTax], 
[Extent1].[CrDbTotalIvp] AS [CrDbTotalIvp], 
[Extent1].[TotalCost] AS [TotalCost], 
[Extent1].[MultiCostBase] AS [MultiCostBase], 
[Extent1].[MultiCurrCostBase] AS [MultiCurrCostBase], 
[Extent1].[MultiCurrCostBaseLCl] AS [MultiCurrCostBaseLCl], 
[Extent1].[MultiLclCostBase] AS [MultiLclCostBase], 
[Extent1].[MultiLclCurrCostBaseLCl] AS [MultiLclCurrCostBaseLCl], 
[Extent1].[TotalCenter] AS [TotalCenter], 
[Extent1].[AccessCount] AS [AccessCount], 
[Extent1].[AccessUpdate] AS [AccessUpdate], 
[Extent1].[CommitID] AS [CommitID], 
[Extent1].[UpdateTime] AS [UpdateTime], 
[Extent2].[CompNo] AS [CompNo1], 
[Extent2].[DocId] AS [DocId1], 
[Extent2].[SrcId] AS [SrcId1], 
[Extent2].[VerNo] AS [VerNo1], 
[Extent2].[Key1] AS [Key1], 
[Extent2].[Key2] AS [Key2], 
[Extent2].[Key3] AS [Key3], 
[Extent2].[TransCpId] AS [TransCpId1], 
[Extent2].[TransCpType] AS [TransCpType1], 
[Extent2].[CptId] AS [CptId1], 
[Extent2].[GLChart] AS [GLChart1], 
[Extent2].[MainCptId] AS [MainCptId1], 
[Extent2].[MainCptType] AS [MainCptType1], 
[Extent2].[Status] AS [Status1], 
[Extent2].[OrgId] AS [OrgId1], 
[Extent2].[DocPrefix] AS [DocPrefix], 
[Extent2].[SerialNo] AS [SerialNo], 
[Extent2].[DocType] AS [DocType1], 
[Extent2].[IvType] AS [IvType1], 
[Extent2].[Closed] AS [Closed1], 
[Extent2].[Verified] AS [Verified], 
[Extent2].[FromFilter] AS [FromFilter], 
[Extent2].[Fax] AS [Fax], 
[Extent2].[AddresseeName] AS [AddresseeName], 
[Extent2].[CptName] AS [CptName], 
[Extent2].[FamilyName1] AS [FamilyName2], 
[Extent2].[FirstName1] AS [FirstName2], 
[Extent2].[AddressLine1] AS [AddressLine1], 
[Extent2].[AddressLine2] AS [AddressLine2], 
[Extent2].[City] AS [City], 
[Extent2].[PrsnName] AS [PrsnName], 
[Extent2].[Remarks1] AS [Remarks2], 
[Extent2].[OrdType] AS [OrdType], 
[Extent2].[DueDate1] AS [DueDate2], 
[Extent2].[BeginDate] AS [BeginDate], 
[Extent2].[UDueDate1] AS [UDueDate2], 
[Extent2].[StkDirection] AS [StkDirection], 
[Extent2].[RemainQty] AS [RemainQty], 
[Extent2].[OfficialRemainQty] AS [OfficialRemainQty], 
[Extent2].[ReservedQty] AS [ReservedQty], 
[Extent2].[OfficialReservedQty] AS [OfficialReservedQty], 
[Extent2].[AccessCount] AS [AccessCount1], 
[Extent2].[AccessUpdate] AS [AccessUpdate1], 
[Extent2].[CommitID] AS [CommitID1], 
[Extent2].[UpdateTime] AS [UpdateTime1]
FROM  [Ctn00000].[GRLAllInFields] AS [Extent1]
INNER JOIN [Ctn00000].[MDT0839] AS [Extent2] ON ([Extent1].[CompNo] = [Extent2].[CompNo]) AND ([Extent1].[DocId] = [Extent2].[DocId]) AND ([Extent1].[SrcId] = [Extent2].[SrcId])");
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRLAllInFields", viewText.ToString());
        }
        /// <summary>
        /// Res_ReservationMonthYearStores is paired with "Self", so no query text is carried for it
        /// here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c3553a0d89fe5946cacd657f93304e448()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.Res_ReservationMonthYearStores", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c4755699f57217ec6d6d2832f30416497()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_Branch", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> ca607b73918e1cfd2dc40cd0c1794bc0e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_Doctor", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c6914256c3a1a050d2069c6e797cf97bb()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_Bank", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c7aaf107c3530828c5914e2213d9038c0()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.UPDOpertnS", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c2c760516acf8b5e49b23d4391ad99209()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_Dept", "Self");
        }
        /// <summary>
        /// Builds the view for CID_CodesTypes2_CatalogId by joining each code row to its matching
        /// GRL_CID record.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c68beb55f7c07ca6928fcdc29163f2914()
        {
            System.Text.StringBuilder viewText = new System.Text.StringBuilder(3198);
            // CodeType is matched to CptReg and CodeNum to CptId within the same CompNo. For
            // example, a code row with CompNo 3, CodeType 1 and CodeNum 500 joins only the GRL_CID
            // row with CompNo 3, CptReg 1 and CptId 500, and the INNER JOIN drops it if no such
            // row exists. Only names present in both extents get the suffix 1 (CompNo1,
            // AccessCount1, AccessUpdate1, CommitID1, UpdateTime1). CptReg and CptId keep their
            // names because Extent1 has no columns with those names.
            viewText.Append(@"SELECT VALUE -- Constructing EntityRef(s)


SELECT 
1 AS [C_1], 
[Extent1].[CompNo] AS [CompNo], 
[Extent1].[CodeType] AS [CodeType], 
[Extent1].[CodeNum] AS [CodeNum], 
[Extent1].[SubCodeNum] AS [SubCodeNum], 
[Extent1].[CodeType1] AS [CodeType1], 
[Extent1].[CodeType2] AS [CodeType2], 
[Extent1].[Data] AS [Data], 
[Extent1].[Data1] AS [Data1], 
[Extent1].[AccessCount] AS [AccessCount], 
[Extent1].[AccessUpdate] AS [AccessUpdate], 
[Extent1].[CommitID] AS [CommitID], 
[Extent1].[UpdateTime] AS [UpdateTime], 
[Extent2].[CompNo] AS [CompNo1], 
[Extent2].[CptReg] AS [CptReg], 
[Extent2].[CptId] AS [CptId], 
[Extent2].[CptType] AS [CptType], 
[Extent2].[CptName] AS [CptName], 
[Extent2].[Acronym] AS [Acronym], 
[Extent2].[CustAccount] AS [CustAccount], 
[Extent2].[SuplAccount] AS [SuplAccount], 
[Extent2].[AddrName] AS [AddrName], 
[Extent2].[AddrLine1] AS [AddrLine1], 
[Extent2].[AddrLine2] AS [AddrLine2], 
[Extent2].[City] AS [City], 
[Extent2].[Zip] AS [Zip], 
[Extent2].[State] AS [State], 
[Extent2].[Country] AS [Country], 
[Extent2].[CountryCode] AS [CountryCode], 
[Extent2].[Baldad] AS [Baldad], 
[Extent2].[Amutdad] AS [Amutdad], 
[Extent2].[AreaNo] AS [AreaNo], 
[Extent2].[Phone1] AS [Phone1], 
[Extent2].[CelPhone] AS [CelPhone], 
[Extent2].[Fax] AS [Fax], 
[Extent2].[DeliveryAddr] AS [DeliveryAddr], 
[Extent2].[BillingAddr] AS [BillingAddr], 
[Extent2].[Intercambio] AS [Intercambio], 
[Extent2].[Payment] AS [Payment], 
[Extent2].[ShipModeId] AS [ShipModeId], 
[Extent2].[ShpModeType] AS [ShpModeType], 
[Extent2].[MRType] AS [MRType], 
[Extent2].[MRCust3] AS [MRCust3], 
[Extent2].[MRSpl3] AS [MRSpl3], 
[Extent2].[CrCardType] AS [CrCardType], 
[Extent2].[CrCardNo] AS [CrCardNo], 
[Extent2].[CrCardExpDat] AS [CrCardExpDat], 
[Extent2].[FamilyName] AS [FamilyName], 
[Extent2].[FirsName] AS [FirsName], 
[Extent2].[PrsnInCharge] AS [PrsnInCharge], 
[Extent2].[Birthday] AS [Birthday], 
[Extent2].[Title] AS [Title], 
[Extent2].[IdNo] AS [IdNo], 
[Extent2].[LicenseNo] AS [LicenseNo], 
[Extent2].[IdType] AS [IdType], 
[Extent2].[BankAccNo] AS [BankAccNo], 
[Extent2].[TaxNo] AS [TaxNo], 
[Extent2].[Email] AS [Email], 
[Extent2].[Remarks] AS [Remarks], 
[Extent2].[DisInd] AS [DisInd], 
[Extent2].[DisPrnt] AS [DisPrnt], 
[Extent2].[NameToPrn] AS [NameToPrn], 
[Extent2].[LabelPrinting] AS [LabelPrinting], 
[Extent2].[Status] AS [Status], 
[Extent2].[CityCode] AS [CityCode], 
[Extent2].[BnkBranch] AS [BnkBranch], 
[Extent2].[CountyCode] AS [CountyCode], 
[Extent2].[InvFillInst] AS [InvFillInst], 
[Extent2].[InvLayout] AS [InvLayout], 
[Extent2].[CopyInstrc1] AS [CopyInstrc1], 
[Extent2].[CopyInstrc2] AS [CopyInstrc2], 
[Extent2].[CopyInstrc3] AS [CopyInstrc3], 
[Extent2].[CopyInstrc4] AS [CopyInstrc4], 
[Extent2].[CopyInstrc5] AS [CopyInstrc5], 
[Extent2].[CopyInstrc6] AS [CopyInstrc6], 
[Extent2].[CopyInstrc7] AS [CopyInstrc7], 
[Extent2].[CopyInstrc8] AS [CopyInstrc8], 
[Extent2].[CopyInstrc9] AS [CopyInstrc9], 
[Extent2].[CopyInstrc10] AS [CopyInstrc10], 
[Extent2].[CopyInstrc11] AS [CopyInstrc11], 
[Extent2].[CopyInstrc12] AS [CopyInstrc12], 
[Extent2].[CopyInstrc13] AS [CopyInstrc13], 
[Extent2].[CopyInstrc14] AS [CopyInstrc14], 
[Extent2].[CopyInstrc15] AS [CopyInstrc15], 
[Extent2].[CopyInstrc16] AS [CopyInstrc16], 
[Extent2].[BankName] AS [BankName], 
[Extent2].[AccessCount] AS [AccessCount1], 
[Extent2].[AccessUpdate] AS [AccessUpdate1], 
[Extent2].[CommitID] AS [CommitID1], 
[Extent2].[UpdateTime] AS [UpdateTime1]
FROM  [Ctn00000].[CodesTypes2_CatalogId] AS [Extent1]
INNER JOIN [Ctn00000].[GRL_CID] AS [Extent2] ON ([Extent1].[CompNo] = [Extent2].[CompNo]) AND ([Extent1].[CodeType] = [Extent2].[CptReg]) AND ([Extent1].[CodeNum] = [Extent2].[CptId])
");
            // The key names the joined type CID_CodesTypes2_CatalogId rather than either of the
            // two tables the query reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.CID_CodesTypes2_CatalogId", viewText.ToString());
        }
        /// <summary>
        /// Returns T-SQL for ViewUPD_Opertn directly as a verbatim literal, with no StringBuilder,
        /// and names tables plainly (Upd_Opertn, Grl_Cid) instead of with the bracketed [Ctn00000]
        /// schema used in the built views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cdd08e5c521610f4a3b14e2599789c232()
        {
            // Both inner joins must succeed: Upd_Opertn needs a Mdt_Opertn row on CompNo, DocId
            // and SrcId, and a Grl_Cid row (cp) on CptType and CptId, or the row is left out.
            // Grl_Cid is read twice more by left join, as it through IvCptType/IvCptId and as cpt
            // through TransCpType/TransCpId; this gives IvCptName and TransName, which are NULL
            // when nothing matches. Shipping accounts come from Grl_ShpMode keyed by the order's
            // ShpModeType and ShpModeId. isnull keeps BankName non-NULL when no Grl_Bank row
            // matches, and CustPhone is filled from cp.AreaNo.
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.ViewUPD_Opertn", @"select 
upd.Id, 
upd.CompNo, 
upd.DocId, 
upd.SrcId, 
upd.VerNo, 
upd.GLPeriod, 
upd.BatId, 
upd.TransCpId, 
upd.TransCpType, 
cpt.CptName as TransName,
upd.CptId, 
upd.GLChart, 
upd.IvCptId, 
upd.IvCptType, 
upd.MainCptId, 
upd.MainCptType, 
upd.StationId, 
upd.BankId, 
upd.DeptId, 
upd.TrType, 
upd.CurInd, 
upd.UsedVATMode, 
upd.IvFromInd, 
upd.CauseId, 
upd.OrdModify, 
upd.Cancel, 
upd.Status, 
upd.OrgId, 
upd.PstDocId, 
upd.PstVerNo, 
upd.DocType,
upd.IvType, 
upd.Closed, 
upd.EstBankCol, 
upd.IsPersonalCheck, 
upd.Remarks, 
upd.FamilyName,
upd.FirstName, 
upd.PstYear, 
upd.PstMonth, 
upd.PstDate, 
upd.DueDate, 
upd.BankDate, 
upd.FromDueDate,
upd.ToDueDate, 
upd.BegDate, 
upd.PayDate, 
upd.PayFromDate, 
upd.UDueDate, 
upd.BonusDate, 
upd.PuDate, 
upd.UpdateDate, 
upd.UpdateHour, 
upd.ClrDate, 
upd.ClrHour, 
upd.ClrType, 
upd.PrdId, 
upd.SrlNo, 
upd.BillId, 
upd.TransSaleId, 
upd.OrderCode, 
upd.RespDepCode, 
upd.ProjectCode, 
upd.CurBase, 
upd.CurBase2, 
upd.MulBase, 
upd.Curr, 
upd.MulCurrBase, 
upd.MulVATBase, 
upd.MulCurrVATBase, 
upd.MulCurrVATLclBase, 
upd.MulLclVATBase, 
upd.MulLclCurrVATLclBase, 
upd.CurRate, 
upd.CurRate2, 
upd.CRateBase, 
upd.QtyMask, 
upd.Signal, 
upd.Balance, 
upd.TimeDate, 
upd.Qty, 
upd.OfficialQty, 
upd.OriginalBal, 
upd.BillingDate, 
upd.Total, 
upd.TotalTax, 
upd.TotalIvp, 
upd.TotalTxl, 
upd.TotalSum, 
upd.TotalMul, 
upd.TotalMixVAT, 
upd.TotalClcVAT, 
upd.TotalKit, 
upd.TotalCmp, 
upd.CrDbTotalFreez, 
upd.CrDbTotalTax, 
upd.CrDbTotalIvp, 
upd.TotalCost, 
upd.MultiCostBase, 
upd.MultiCurrCostBase, 
upd.MultiCurrCostBaseLCl, 
upd.MultiLclCostBase, 
upd.MultiLclCurrCostBaseLCl, 
upd.TotalCenter,
upd.AccessCount, 
upd.AccessUpdate, 
upd.CommitID, 
upd.UpdateTime, 
ord.ShpModeId,
ord.ShpModeType,
it.CptName as IvCptName,
cp.CptName as CustName,
cp.BillingAddr as CustAddr,
cp.AreaNo as CustPhone,
sh.CustAccount as CustAccount,
sh.SuplAccount as SupplierAccount,
isnull(bk.BankName,'') as BankName

from Upd_Opertn upd
join Mdt_Opertn ord on
	upd.CompNo = ord.CompNo and
	upd.DocId = ord.DocId and 
	upd.SrcId = ord.SrcId 
join Grl_Cid cp on
	upd.CompNo = cp.CompNo and
	upd.CptType = cp.CptReg and
	upd.CptId = cp.CptId
left join Grl_Cid it on
	upd.CompNo = it.CompNo and
	upd.IvCptType = it.CptReg and
	upd.IvCptId = it.CptId
left join Grl_Cid cpt on
	upd.CompNo = cpt.CompNo and
	upd.TransCpType = cpt.CptReg and
	upd.TransCpId = cpt.CptId
left join Grl_ShpMode sh on
	ord.CompNo = sh.CompNo and
	ord.ShpModeType = sh.CptReg and
	ord.ShpModeId = sh.ShpModeId
left join Grl_Bank bk on
	upd.CompNo = bk.CompNo and
	upd.BankId = bk.BankId");
        }
        /// <summary>
        /// Returns the customer view as a verbatim T-SQL literal over Grl_Cid and Grl_Customer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cc0648c84db32babd00db7d1fbed0c7ca()
        {
            // The left join keeps every Grl_Cid row and fills the Grl_Customer (st) columns with
            // NULL when no row shares CompNo, CptReg and CptId; the WHERE clause then keeps only
            // rows whose CptReg equals 1. CodeType2 is the constant -1 on each row. Lines starting
            // with -- are SQL comments, so columns such as st.CreationDate and the st.VariousInd
            // series are not returned, and the commented-out Pcc function call never runs.
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.ViewGRL_Customer", @"select

cpt.CompNo,
cpt.CptReg,
-1 as CodeType2,
cpt.CptId,
cpt.CptName,
st.SrvLevel,
st.SrvLevelPrn,
cpt.CptType,
cpt.Acronym,
cpt.PsHouseInd,
cpt.ConSupl,
cpt.ConAccnt,
cpt.TaxFile,
cpt.Status,
cpt.TaxType,
cpt.TaxFileType,
cpt.Remarks,
cpt.Zip,
cpt.CityCode,
cpt.AreaNo,
cpt.Phone1,
cpt.Fax,
cpt.CelPhone,
cpt.LoccMon,
cpt.LoccRead,
cpt.LoccWrite,
cpt.LoccDll,
cpt.Country,
cpt.CountyCode,
cpt.AddrName,
cpt.State,
cpt.DeliveryAddr,
cpt.ShndReceived,
cpt.NoBlcCpy,
cpt.BillingAddr,
cpt.CptIsActive,
cpt.UserDef1,
cpt.UserDef2,
cpt.UserDef3,
cpt.UserDef4,
cpt.UserDef5,
cpt.UserDef6,
cpt.UserDef7,
cpt.UserDef8,
cpt.UserDef9,
cpt.UserDef10,
cpt.UserDef11,
cpt.UserDef12,
cpt.UserDef13,
cpt.UserDef14,
cpt.UserDef15,
cpt.UserDef16,
cpt.UserDef17,
cpt.UserDef18,
cpt.UserDef19,
cpt.UserDef20,
cpt.ExpWrh,
cpt.ImpWrh,
cpt.FamilyName,
cpt.FirsName,
cpt.PrsnInCharge,
cpt.TeleInd,
cpt.GenericUse,
cpt.FactWeb,
cpt.Remarks3,
cpt.SmsTelList,
cpt.EmailList,
cpt.ConEMail,
cpt.CanSendSMS,
cpt.ExportID,
cpt.CanSendEMails,
cpt.UpdateType,
cpt.CellNumList,
cpt.CrCardType,
cpt.CrCardNo,
cpt.CrCardExpDat,
cpt.VATFile,
cpt.CheckBankAcc,
cpt.AccountType,
cpt.GrlCorrection,
cpt.OfficeRegNum,
cpt.TaxisnetUsername,
cpt.RIK,
cpt.FolderId,
cpt.ShpIndDel,
cpt.ActiveCompany,
cpt.CptSuper,
cpt.CustFileRecVal,
cpt.QuickCust,
cpt.QuickSupp,
cpt.RecType,
cpt.Labelto2,
cpt.CatalogID,
cpt.Intercambio,
cpt.Payment,
cpt.UserDef21,
cpt.UserDef22,
cpt.UserDef23,
cpt.UserDef24,
cpt.UserDef25,
cpt.DisPrnt,
cpt.ShpModeId,
cpt.ShpModeType,
cpt.JobTitle,
cpt.Currency,
cpt.FromCat,
cpt.MRType,
cpt.MRCust3,
cpt.MRSpl3,
cpt.FinYearCode,
cpt.Data1,
cpt.SupplierOrderMethod,
cpt.SupplierOrderMethodType,
cpt.RecVer,
cpt.RectCond,
cpt.ClientEXAppID,
cpt.ClientEXUserID,
cpt.TaxNo,
--dbo.fn_GRL_GetPccSum(cpt.CompNo,cpt.CptReg,null) as Pcc,
--
cpt.CptIntegrate,
cpt.UseTaxIdNoForIntegr,
cpt.CptIntegrateId,
cpt.CptIntegrateType,
cpt.JobId,
cpt.ProductClassifCode,
cpt.UserDef26,
cpt.UserDef27,
cpt.UserDef28,
cpt.UserDef29,
cpt.UserDef30,
cpt.WebSrvLogIn,
cpt.WebSrvPass,
cpt.BirthDate,
cpt.ExpiryTo,
cpt.CycleId,
cpt.BNKAccountGRL,
st.CustAccount,
st.SuplAccount,
st.UseSecondTaxAccount,
--st.CreationDate,
--st.CreationHour,
cpt.Comments,
--st.CorRetAccount,
--st.DutyAccount ,
st.CardAccount,
--st.AccountType,
--st.IsSpecNational,
--st.IsDefaultTraderSpecNational,
--st.IsSpecCatalogDir,
--st.NotMatch2Catalog,
st.InudtryType,
--st.CustToClose,
--st.SuppToClose,
--st.ClsDateToCust,
--st.ClsDateToSup,
--st.UpdateDate,
st.CloseToCustAcc,
st.CloseToSupAcc,
cpt.DebitRestrictions,
cpt.CreditRestrictions,
st.PricesLvlAgreement,
st.MinAccBalControl,
st.AccBalLevel,
st.MaxDebitProc,				
cpt.GLPlottingDocType,
cpt.GLPlottingDocKind,
st.SpecialDims,
cpt.AdjustmentDate,
cpt.UsedChart,
cpt.Balance,
cpt.OpenBalance,
cpt.PendingCheques,
cpt.LackedChequesCounter,
cpt.ViableChequesCounter,
--st.VariousInd1,
--st.VariousInd2,
--st.VariousInd3,
--st.VariousInd4,
--st.VariousInd5,
--st.VariousInd6,
--st.VariousInd7,
--st.VariousInd8,
--st.VariousInd9,
--st.VariousInd10,
--st.VariousInd11,
--st.VariousInd12,
--st.VariousInd13,
--st.VariousInd14,
--st.VariousInd15,
--st.VariousInd16,
--st.VariousInd17,
--st.VariousInd18,
--st.VariousInd19,
--st.VariousInd20,
--st.VariousInd21,
--st.VariousInd22,
--st.VariousInd23,
--st.VariousInd24,
--st.VariousInd25,
--st.VariousInd26,
--st.VariousInd27,
--st.VariousInd28,
--st.VariousInd29,
--st.VariousInd30,
--st.VariousInd31,
--st.VariousInd32,
--st.VariousInd33,
--st.VariousInd34,
--st.VariousInd35,
--st.VariousInd36,
--st.VariousInd37,
--st.VariousInd38,
--st.VariousInd39,
--st.VariousInd40,
cpt.InvFillInst,
cpt.InvLayout,
cpt.BlcCount ,
cpt.IntrstLtCcy,
cpt.IntrstLtLcy,
cpt.CreditTotalCcy,
cpt.CreditTotalLcy,
cpt.DebitTotalCcy,
cpt.DebitTotalLcy,
st.RIKInfoCountryId,
cpt.ATSII,
st.BaseCurrInfo,
st.SupplierPreviousBalance,
st.CustomerPreviousBalance,
cpt.DistribCptType,
cpt.RefCpt,
cpt.VolumeNetIncreaseIndicator,
cpt.FinDir,
cpt.LimitAmount,
cpt.WarningAmount,
--st.WayOfPaymentType,
--st.DocumentPreparedAndIssuedBy,
cpt.PrgCode,
--st.TotalIcremental,
cpt.InsuranceCatalogId,
--st.LegalState,
st.BNKAccountGRL,
st.IBAN,
cpt.CheckSupplierTaxId,
st.WhiteList,
st.AddrSec,
st.ShipModeTypeSec,
st.ShipModeIdSec,
cpt.WayOfPaymentTypeSec,
st.CopyInstrc1,
st.CopyInstrc2,
st.CopyInstrc3,
st.CopyInstrc4,
st.CopyInstrc5,
st.CopyInstrc6,
st.CopyInstrc7,
st.CopyInstrc8,
st.CopyInstrc9,
st.CopyInstrc10,
st.CopyInstrc11,
st.CopyInstrc12,
st.CopyInstrc13,
st.CopyInstrc14,
st.CopyInstrc15,
st.CopyInstrc16,
st.CostCenterID,
cpt.PrevLoyaltyCardRef,
cpt.MaxAmountWithSpecNK,
cpt.UserId,
--cpt.UseTaxIdNoForIntegr,

--0 as Valid,
--'' as ErrorDescr,
cpt.AccessCount,
cpt.AccessUpdate,
cpt.CommitID,
cpt.UpdateTime

from Grl_Cid cpt
left join Grl_Customer st on cpt.CompNo=st.CompNo and cpt.CptReg=st.CptReg and cpt.CptId=st.CptId
where cpt.CptReg=1");
        }
        /// <summary>
        /// GRL_ElrBase carries the "Self" marker, like the other one-line methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c6c89f63867a47f228f9c4c2d2290f95c()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_ElrBase", "Self");
        }
        /// <summary>
        /// GRL_ElrAllInView here and GRL_ElrAllOutView in the next method both map to "Self" rather
        /// than to view text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c6ff8fecaab1b1c19187861cf466b6b92()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_ElrAllInView", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> c9417d91682c015caf79bd46b7282b380()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_ElrAllOutView", "Self");
        }
        /// <summary>
        /// GRLAllOutFields gets "Self", unlike GRLAllInFields, which the methods above map to built
        /// query text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cc7e2214ec2498b923827e870e8683e88()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRLAllOutFields", "Self");
        }
        /// <summary>
        /// GRL_BatList is paired with "Self" and is a separate key from GRL_BatErrList near the
        /// top.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cf9cf40bc19e8bedff7a8f8cb60f6cced()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_BatList", "Self");
        }
        /// <summary>
        /// GRL_DailyCurrency_DateCurrency is a separate entry from GRL_DailyCurrency paired
        /// earlier, and each has its own "Self" pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ce5bad699d9fac5e22cf4a22d2d71c0f0()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_DailyCurrency_DateCurrency", "Self");
        }
        private System.Collections.Generic.KeyValuePair<string, string> cf3546d5f0cbcf450a2768d8ffe1a9a41()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_Currency", "Self");
        }
        /// <summary>
        /// The last pair is GRL_CurFuncCur with "Self"; like every method here it takes no input,
        /// reads no field and returns a new value on each call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c0523a3a5c491f945b33c162a686f9499()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WELMEVEX.Galvitix.Poco.Models.GRL_CurFuncCur", "Self");
        }
    }
}
