/*
 * Supplies mapping entries as string pairs for this EntityViewContainer subclass. Most methods
 * pair a CodeFirstDatabase entity set name with the ECMDbModelStoreContainer set of the same name.
 * A few build longer query text and return it under the key "resultType" or "queryView". In this
 * part of the class, every method is private, takes no arguments, reads no fields and calls no
 * other method, so the methods can run in any order and each call returns an equal pair. The
 * text-building methods append pieces to a fresh StringBuilder in a fixed sequence and return its
 * ToString(), so the order of the Append calls is the order of the text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : EntityViewContainer
    {
        /// <summary>
        /// Each method returns one pair for the view container, either an entity set name with its
        /// store set name or a key with query text. No method here reads state or has side effects,
        /// so each call rebuilds the same pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cf19c5e061c2a22509ad8ea6b917d34e1()
        {
            // The key and value differ only in the container prefix, so renaming the entity set on
            // one side without the other breaks the pairing.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.Capuchin2TaskApprovalView", "ECMDbModelStoreContainer.Capuchin2TaskApprovalView");
        }
        /// <summary>
        /// Same pattern as the entry above: the model side is CodeFirstDatabase and the store side
        /// is ECMDbModelStoreContainer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c96a82cb4c394b4ec12994fe2d69ea4e3()
        {
            // Both literals end in CategoryUserGroupView, and neither string is derived from the
            // other, so a rename has to be made in both strings by hand.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CategoryUserGroupView", "ECMDbModelStoreContainer.CategoryUserGroupView");
        }
        /// <summary>
        /// The pair carries only names, so a change to the ProcessApprovalView columns is not
        /// reflected here and needs the views to be regenerated.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cea40283c08490c548bce207a0141ae6f()
        {
            // KeyValuePair is a struct, so each caller gets its own copy of this pair. Both
            // strings are literals and come out the same on every call.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.ProcessApprovalView", "ECMDbModelStoreContainer.ProcessApprovalView");
        }
        /// <summary>
        /// Pairs the ProcessOwnerStatusView set with its store set. This entry is separate from the
        /// ProcessOwnerStatusReportView pair further down and from the ProcessOwnerStatus type that
        /// the resultType text below constructs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c14dee51812ed1ebbe3b1960391b162ef()
        {
            // As in the other name pairs here, the CodeFirstDatabase name is the key and the
            // ECMDbModelStoreContainer name is the value.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.ProcessOwnerStatusView", "ECMDbModelStoreContainer.ProcessOwnerStatusView");
        }
        /// <summary>
        /// The key of this pair is "resultType", not an entity set name, so this entry is handled
        /// differently from the name-to-name mappings around it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cee530d33ce4313beeaca29382786567e()
        {
            // The capacity of 3184 only sizes the buffer up front. If the text grows past it,
            // StringBuilder grows on its own, so the number does not limit the output.
            System.Text.StringBuilder cachedStringBuilder = new System.Text.StringBuilder(3184);
            // The text is split across Append calls at fixed widths with no regard for word
            // boundaries. Several identifiers are cut mid-word, and the pieces only read correctly
            // once joined.
            cachedStringBuilder.Append("    SELECT VALUE -- Constructing ProcessOwnerStatus\r\n        [CodeFirstDatabas");
            // The constructor arguments are positional, so this column order has to match the
            // order of the ProcessOwnerStatus type's properties. Reordering the list assigns
            // values to the wrong members.
            cachedStringBuilder.Append("e.ProcessOwnerStatus](T1.Row_Number, T1.ProcessOwnerStatusId, T1.Code, T1.");
            // Counting T1.Row_Number as argument 1, Name and Consultation are arguments 4 and 5,
            // and ProHibition1 to ProHibition3 follow as 6 to 8.
            cachedStringBuilder.Append("Name, T1.Consultation, T1.ProHibition1, T1.ProHibition2, T1.ProHibition3, ");
            // ProHibition4 to ProHibition7 are arguments 9 to 12. The piece ends partway through
            // ProHibition8, and the rest of that name starts the next Append.
            cachedStringBuilder.Append("T1.ProHibition4, T1.ProHibition5, T1.ProHibition6, T1.ProHibition7, T1.ProH");
            // ProHibition8 to ProHibition10 finish the run as arguments 13 to 15, and
            // ProOwnerProjectNew is 16. ProOwnerStp is split across this piece and the next.
            cachedStringBuilder.Append("ibition8, T1.ProHibition9, T1.ProHibition10, T1.ProOwnerProjectNew, T1.ProO");
            // ProOwnerStp is argument 17, and ProProjectNew, SubjectNew, Orders and ReceiptOgari
            // take 18 to 21.
            cachedStringBuilder.Append("wnerStp, T1.ProProjectNew, T1.SubjectNew, T1.Orders, T1.ReceiptOgari, T1.Sp");
            // SpecificationSheet is argument 22, ReceiptInnerRegularly is 23 and
            // OthersAdditionalSheet is 24. ReceiptOtherAunt starts at the end of this piece.
            cachedStringBuilder.Append("ecificationSheet, T1.ReceiptInnerRegularly, T1.OthersAdditionalSheet, T1.Re");
            // ReceiptOtherAunt, In1or10DividerRequestSheet and OisiteDrawingsLedger are arguments
            // 25 to 27. The trailing T1 here and the leading dot of the next piece form one
            // qualified name.
            cachedStringBuilder.Append("ceiptOtherAunt, T1.In1or10DividerRequestSheet, T1.OisiteDrawingsLedger, T1");
            // OfficialRegistrationDrawing2, ProjectRequest and MirrorBook are arguments 28 to 30.
            // ProfessionalReview starts at the end of this piece.
            cachedStringBuilder.Append(".OfficialRegistrationDrawing2, T1.ProjectRequest, T1.MirrorBook, T1.Profess");
            // ProfessionalReview, OpinionReview, Checking and ProofreadingNew are arguments 31 to
            // 34.
            cachedStringBuilder.Append("ionalReview, T1.OpinionReview, T1.Checking, T1.ProofreadingNew, T1.ApprovalW");
            // ApprovalWerFathead is argument 35, OfficialRegistrationDrawer3 is 36 and
            // SiteOfficeCautionnt is 37. DesignChange starts at the end of this piece.
            cachedStringBuilder.Append("erFathead, T1.OfficialRegistrationDrawer3, T1.SiteOfficeCautionnt, T1.Design");
            // DesignChange, ArchitecturalCheck, MechanicalCheck and FittingCheck are arguments 38
            // to 41.
            cachedStringBuilder.Append("Change, T1.ArchitecturalCheck, T1.MechanicalCheck, T1.FittingCheck, T1.AppPl");
            // AppPlaneShop is argument 42, ProDrawingRegister is 43 and AppBidBlueprintConfirm is
            // 44.
            cachedStringBuilder.Append("aneShop, T1.ProDrawingRegister, T1.AppBidBlueprintConfirm, T1.AppBidSubject");
            // AppBidSubjectNew is argument 45, EndConstructionNotice is 46 and
            // ProofreadingPlumbing is 47.
            cachedStringBuilder.Append("New, T1.EndConstructionNotice, T1.ProofreadingPlumbing, T1.AppDraughtHamms");
            // AppDraughtHammserReport is argument 48, and AppBasementDeckSolid, AppDrawingNew2 and
            // AppShopSpecial2 follow as 49 to 51.
            cachedStringBuilder.Append("erReport, T1.AppBasementDeckSolid, T1.AppDrawingNew2, T1.AppShopSpecial2, T");
            // AppMarginDeduction, AppWrittenOpinion and AppStorageStatement are arguments 52 to
            // 54.
            cachedStringBuilder.Append("1.AppMarginDeduction, T1.AppWrittenOpinion, T1.AppStorageStatement, T1.AppFn");
            // AppFnReport2 to AppFnReport4 are arguments 55 to 57, ApCarPhoto is 58 and ApWork is
            // 59.
            cachedStringBuilder.Append("Report2, T1.AppFnReport3, T1.AppFnReport4, T1.ApCarPhoto, T1.ApWork, T1.App");
            // This Append is longer than the ones around it. Piece lengths carry no meaning; only
            // the joined string matters.
            cachedStringBuilder.Append("ShopConst, T1.AppPonshi, T1.AppSheturim, T1.AppReport, T1.AppProjectChange, T1.ApProductionReport, T1.Ma");
            // The piece before gave AppShopConst to ApProductionReport as arguments 60 to 65.
            // MarkingNew, split across that piece and this one, is 66, then ProvidingStatement is
            // 67 and ExternalProductionStatement is 68.
            cachedStringBuilder.Append("rkingNew, T1.ProvidingStatement, T1.ExternalProductionStatement, T1.Me");
            // The string is built to the end of the last Append, and nothing follows it.
            return new System.Collections.Generic.KeyValuePair<string, string>("resultType", cachedStringBuilder.ToString());
        }
        /// <summary>
        /// A plain name pair like the others; the store side keeps the same set name under
        /// ECMDbModelStoreContainer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ceb980322955acc30a25d457ecaa309f3()
        {
            // Maps CategoryPermissionProcessView by name. No query text in this part of the class
            // refers to this set.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CategoryPermissionProcessView", "ECMDbModelStoreContainer.CategoryPermissionProcessView");
        }
        /// <summary>
        /// The set name is spelled ReportTaask on both sides. It has to match the name the query
        /// view below uses, since that view selects from [CodeFirstDatabase.ReportTaask].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c07afa7ab186f5f94c3471a19419f8eda()
        {
            // Correcting the spelling on one side only would leave this pair and the "queryView"
            // text pointing at different sets.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.ReportTaask", "ECMDbModelStoreContainer.ReportTaask");
        }
        /// <summary>
        /// DocDocuments and DocDocument (further down) are separate pairs, so each needs its own
        /// entry.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cb4653dd981675f1bbe8a132b8a580c4d()
        {
            // Key and value both use the plural DocDocuments, and neither string is shared with
            // the singular pair, so changing one pair leaves the other as it is.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.DocDocuments", "ECMDbModelStoreContainer.DocDocuments");
        }
        /// <summary>
        /// Pairs CategoryProcessView with the store set of the same name. It is one of several
        /// Category view pairs whose names differ only after the word Category.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ceb5cc870135bf8d8f72148ba37718656()
        {
            // Both strings end in CategoryProcessView. The query text further down names
            // CategoryProcessStatus, a different set, and never names this one.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CategoryProcessView", "ECMDbModelStoreContainer.CategoryProcessView");
        }
        /// <summary>
        /// Pairs CategoryUserProcessOwnerView with its store set. It is separate from the
        /// CategoryUser and CategoryUserGroupView pairs, which carry their own names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c562fa0d789c3a57631419dec481d97dc()
        {
            // Nothing here checks that a CategoryUserProcessOwnerView store set exists. The pair
            // is returned as two plain strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CategoryUserProcessOwnerView", "ECMDbModelStoreContainer.CategoryUserProcessOwnerView");
        }
        /// <summary>
        /// Maps CategoryProcessStatusView. That name differs from
        /// CodeFirstDatabase.CategoryProcessStatus, the name the queryView text below casts its
        /// parameters to and joins as T7.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c22c32168be045b7a05dcca16df2a7e56()
        {
            // Both literals end in CategoryProcessStatusView, so a rename has to be applied to
            // both strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CategoryProcessStatusView", "ECMDbModelStoreContainer.CategoryProcessStatusView");
        }
        /// <summary>
        /// Singular counterpart of the DocDocuments pair above; the two are mapped independently.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8464034f9c28bc6278993850170ff6dd()
        {
            // The singular DocDocument is mapped to the store set of the same singular name.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.DocDocument", "ECMDbModelStoreContainer.DocDocument");
        }
        /// <summary>
        /// Maps ProcessOwnerStatusReport by name. The queryView text further down builds
        /// [CodeFirstDatabase.ProcessOwnerStatusReport] values, joins that set as T1, and casts :p1
        /// and :p9 to the same name, so a rename has to reach all of those places.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c07d4b45e8cf5580aaad897b388cb418b()
        {
            // The key and value keep the report name unchanged apart from the container prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.ProcessOwnerStatusReport", "ECMDbModelStoreContainer.ProcessOwnerStatusReport");
        }
        /// <summary>
        /// Pairs ProcessView. The queryView text below constructs and joins
        /// [CodeFirstDatabase.Process], which is a different name and is not covered by this pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ce379d952bf7d2b87f9017e3a0662325b()
        {
            // Both strings end in ProcessView, and only the container prefix differs.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.ProcessView", "ECMDbModelStoreContainer.ProcessView");
        }
        /// <summary>
        /// Pairs CategoryChangingRequestView with the store set of the same name. Nothing else in
        /// this part of the class names it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cf4d4f11c1af8ee8ccf420892acc2af0a()
        {
            // The two literals have to change together if the set is renamed.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CategoryChangingRequestView", "ECMDbModelStoreContainer.CategoryChangingRequestView");
        }
        /// <summary>
        /// This "queryView" builds ReportTaask rows limited to completed tasks. The filter is the
        /// outer WHERE, which compares Completed against 1 cast to Scalar.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c80776e06b4e04a1bfc52536cafd02b92()
        {
            // The capacity of 2392 is an initial size only and does not cap the query length.
            System.Text.StringBuilder cachedStringBuilder = new System.Text.StringBuilder(2392);
            // The constructor arguments run in order Id, ReportName, Ready, Completed, User_Id,
            // and that order has to follow the ReportTaask type's members.
            cachedStringBuilder.Append("    SELECT\r\n        [CodeFirstDatabase.ReportTaask](T.Id, T.ReportName, T.Ready, T.Completed ");
            // The carriage return at the end of this piece and the line feed at the start of the
            // next form a single CRLF only once they are joined. Dropping either Append leaves a
            // bare CR or a bare LF in the text.
            cachedStringBuilder.Append(", T.User_Id)\r\n        FROM ( -- Resolving possible store expressions\r");
            // The inner select repeats the same column list as the outer constructor, so a column
            // added to one list has to be added to the other.
            cachedStringBuilder.Append("\n            SELECT -- Constructing ReportTask\r\n                T.Id,");
            // The trailing spaces join the leading spaces of the next piece to indent its FROM.
            // That whitespace changes only the layout of the text, not the query.
            cachedStringBuilder.Append(" T.ReportName, T.Ready, T.Completed, T.User_Id\r\n   ");
            // The text after '--' is a line comment that runs to the CRLF, so '(not supported)' is
            // not part of the query. The opening parenthesis before it is part of the query.
            cachedStringBuilder.Append("         FROM ( -- Resolving possible store expressions (not supported)\r\n");
            // SELECT VALUE yields the ReportTaask elements themselves rather than rows. The alias
            // T is reused at each nesting level, and each use names the nearest enclosing FROM
            // item.
            cachedStringBuilder.Append("                    SELECT VALUE T FROM [CodeFirstDatabase.ReportTaask] AS T) AS T\r\n       ");
            // Completed is matched to 1 here. A row whose Completed is anything else, null
            // included, never appears in this view.
            cachedStringBuilder.Append("     WHERE T.Completed = CAST(1 AS Scalar)\r\n            ) AS T");
            // The key "queryView" marks this text as the query that supplies the set, rather than
            // a plain name-to-name mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("queryView", cachedStringBuilder.ToString());
        }
        /// <summary>
        /// ProcessApprovalUser maps by name only, with no query text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cdd3e221c59aa92012a9ccdfc63186029()
        {
            // Unlike the ProcessApprovalView pair above, this pair names the ProcessApprovalUser
            // set. The two are separate entries with separate strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.ProcessApprovalUser", "ECMDbModelStoreContainer.ProcessApprovalUser");
        }
        /// <summary>
        /// Another "resultType" entry; its text lists the Capuchin2TaskApproval constructor
        /// arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c311a3d84788c5f4728c2e4187016ab65()
        {
            // The capacity of 3312 is a starting size, not a limit.
            System.Text.StringBuilder cachedStringBuilder = new System.Text.StringBuilder(3312);
            // The arguments are positional and run from T1.Row_Number onward in the order given,
            // so they have to stay aligned with the type's members.
            cachedStringBuilder.Append("    SELECT VALUE -- Constructing Capuchin2TaskApproval\r\n        [CodeFirstD");
            // Counting T1.Row_Number as argument 1, Id is argument 2 and the first UserSecurityId
            // is 3. The piece ends on T1, so the next piece has to begin with the dot.
            cachedStringBuilder.Append("atabase.Capuchin2TaskApproval](T1.Row_Number, T1.Id, T1.UserSecurityId, T1");
            // UserTaskId, Creator, Code, Title, StartDate and FinishDate are arguments 4 to 9.
            cachedStringBuilder.Append(".UserTaskId, T1.Creator, T1.Code, T1.Title, T1.StartDate, T1.FinishDate, T1");
            // ExpirationDate is argument 10, ProcessTypeId is 11, OccuranceDate is 12 and
            // SerialNumber is 13. CapuchinUrl, argument 14, starts at the end of this piece.
            cachedStringBuilder.Append(".ExpirationDate, T1.ProcessTypeId, T1.OccuranceDate, T1.SerialNumber, T1.Cap");
            // T1.UserSecurityId appears twice in this list, once after Id and again after
            // UserRequestSecurityId. Since the arguments are matched by position, both occurrences
            // take up a slot.
            cachedStringBuilder.Append("uchinUrl, T1.Capuchin2Url, T1.UserRequestId, T1.UserRequestSecurityId, T1.Us");
            // The second UserSecurityId is argument 18. UserFullName, TaskStatus and TaskQueueId
            // follow as 19 to 21, and JsonQueueName, argument 22, runs into the next piece.
            cachedStringBuilder.Append("erSecurityId, T1.UserFullName, T1.TaskStatus, T1.TaskQueueId, T1.JsonQueueNa");
            // AssignerSecurityId and AssignerFullName are arguments 23 and 24, ProcessId is 25 and
            // Attribute is 26.
            cachedStringBuilder.Append("me, T1.AssignerSecurityId, T1.AssignerFullName, T1.ProcessId, T1.Attribute, ");
            // ProcessGroup, Subject, ProcessTypeName and CompletionStatus are arguments 27 to 30.
            cachedStringBuilder.Append("T1.ProcessGroup, T1.Subject, T1.ProcessTypeName, T1.CompletionStatus, T1.Url");
            // UrlComment is argument 31, SignerComment is 32, DetailedData is 33 and AlarmColorID
            // is 34.
            cachedStringBuilder.Append("Comment, T1.SignerComment, T1.DetailedData, T1.AlarmColorID, T1.AlarmDateTim");
            // AlarmDateTime is argument 35, then SignReadFlag, ReadFlagChangedDate, ClosedInGaf
            // and ClosingDate follow as 36 to 39.
            cachedStringBuilder.Append("e, T1.SignReadFlag, T1.ReadFlagChangedDate, T1.ClosedInGaf, T1.ClosingDate,");
            // SupervisoryBoardApproval, UserStatusCode and UserStatusTitle are arguments 40 to 42.
            cachedStringBuilder.Append(" T1.SupervisoryBoardApproval, T1.UserStatusCode, T1.UserStatusTitle, T1.Pr");
            // Procesing is argument 43, Workstream is 44, AlarmText is 45 and AlarmColor is 46.
            // ProcessRegardingSerialNumber, argument 47, spans into the next piece.
            cachedStringBuilder.Append("ocesing, T1.Workstream, T1.AlarmText, T1.AlarmColor, T1.ProcessRegardingSeri");
            // DataBase, Forwarded, Delegated, Carbon and Copy are arguments 48 to 52.
            cachedStringBuilder.Append("alNumber, T1.DataBase, T1.Forwarded, T1.Delegated, T1.Carbon, T1.Copy, T1.Co");
            // CopyReport is argument 53, ForwardReportObject is 54 and StatusPermission is 55.
            cachedStringBuilder.Append("pyReport, T1.ForwardReportObject, T1.StatusPermission, T1.AdditionalUserDat");
            // AdditionalUserData is argument 56, LinkComment is 57, HolderAlertForClosing is 58
            // and EmailSendFlag is 59.
            cachedStringBuilder.Append("a, T1.LinkComment, T1.HolderAlertForClosing, T1.EmailSendFlag, T1.LastEmailS");
            // LastEmailSent is argument 60, then RecordID, Queue, Start, Ended and
            // QueueTaskEndedTime follow as 61 to 65.
            cachedStringBuilder.Append("ent, T1.RecordID, T1.Queue, T1.Start, T1.Ended, T1.QueueTaskEndedTime, T1.Qu");
            // The text stops inside a column name at the last Append, and what is returned is
            // exactly that concatenation.
            return new System.Collections.Generic.KeyValuePair<string, string>("resultType", cachedStringBuilder.ToString());
        }
        /// <summary>
        /// Pairs ProcessOwnerStatusReportView. This name is distinct from both
        /// ProcessOwnerStatusReport and ProcessOwnerStatusView, and each of those has its own pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c77c545d572f3b49c5a1fb0d6a5bfcedc()
        {
            // Only the container prefix differs between key and value.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.ProcessOwnerStatusReportView", "ECMDbModelStoreContainer.ProcessOwnerStatusReportView");
        }
        /// <summary>
        /// This is the entity set itself, paired with the same-named store set.
        /// Capuchin2TaskApprovalView above is mapped separately.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c16d8598a571fada5042bb28f4e96988b()
        {
            // The name CodeFirstDatabase.Capuchin2TaskApproval is also the type that the
            // resultType text above constructs, so a rename means changing that text as well as
            // this pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.Capuchin2TaskApproval", "ECMDbModelStoreContainer.Capuchin2TaskApproval");
        }
        /// <summary>
        /// This "queryView" computes the ProcessOwnerStatusReport rows, which are per-owner-status
        /// counts of processes in given subject states.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c442cada53232eb84c5d7e641630e4d57()
        {
            // The capacity of 2372 is an initial allocation. The text appended afterwards is far
            // longer, and the builder grows to fit.
            System.Text.StringBuilder cachedStringBuilder = new System.Text.StringBuilder(2372);
            // The outer constructor takes thirteen positional values, from Row_Number to
            // HibonLastDateStatusUpdate, in the order of the report type's members.
            cachedStringBuilder.Append("    SELECT VALUE -- Constructing ProcessOwnerStatusReport\r\n        [Cod");
            // Counting Row_Number as argument 1, CountProjectNew is argument 2, and
            // CountProjectNewOpen, split across pieces, is 3.
            cachedStringBuilder.Append("eFirstDatabase.ProcessOwnerStatusReport](T1.Row_Number, T1.CountProjectNew,");
            // CountSTP and CountSTPOpen are arguments 4 and 5, CountUpdate is 6, and
            // CountUpdateOpen, split at the end of this piece, is 7.
            cachedStringBuilder.Append(" T1.CountProjectNewOpen, T1.CountSTP, T1.CountSTPOpen, T1.CountUpdate, T1.C");
            // CountSumTask and CountSumTaskOpen are arguments 8 and 9, and ProOwnerStatusID is 10.
            cachedStringBuilder.Append("ountUpdateOpen, T1.CountSumTask, T1.CountSumTaskOpen, T1.ProOwnerStatusID, T");
            // Code, Name and HibonLastDateStatusUpdate close the list as arguments 11 to 13. The
            // FROM that follows opens the derived table aliased T1, whose column names the outer
            // constructor reads.
            cachedStringBuilder.Append("1.Code, T1.Name, T1.HibonLastDateStatusUpdate)\r\n        FROM ( SELECT\r\n ");
            // Each count is chosen in two steps. If the CountPro value is null or 0, the matching
            // CountTask value is used, and 0 if that is also null or 0. For example, CountPro 0
            // with CountTask 5 gives 5, and CountPro 3 gives 3 whatever CountTask holds.
            cachedStringBuilder.Append("           T1.Row_Number,\r\n                    IIF(IsNull(CountPro.CountP");
            // CountProjectNew tests CountPro.CountProjectNew and returns
            // CountTask.CountProjectNew when that is zero, so its outcome depends on its own
            // column of CountPro.
            cachedStringBuilder.Append("rojectNew, 0) = 0, IIf(IsNull(CountTask.CountProjectNew, 0) = 0, 0, Co");
            // The result is never null. A nonzero CountPro value is returned as it is; otherwise
            // the inner IIf gives either a nonzero CountTask value or 0. With both sides null,
            // IsNull turns each into 0 and the column is 0.
            cachedStringBuilder.Append("untTask.CountProjectNew), CountPro.CountProjectNew) AS CountProjectNew,");
            // String literals joined with + inside one Append are combined into a single string
            // before the call, so this has the same effect as separate Append calls.
            cachedStringBuilder.Append("\r\n                    IIf(IsNull(CountPro.CountProjectNewOpen, 0) = 0" +
                    ", IIf(IsNull(CountTask.CountProjectNewOpen, 0) = 0, 0, CountTask.CountProjectNew" +
                    "Open), CountPro.CountProjectNewOpen) AS CountProjectNewOpen,\r\n                    IIf");
            // Only null and exactly 0 fall through to CountTask. A CountPro.CountSTP of -1 is not
            // 0, so it is returned unchanged.
            cachedStringBuilder.Append("(IsNull(CountPro.CountSTP, 0) = 0, IIf(IsNull(CountTask.CountSTP, 0) = 0" +
                    ", 0, CountTask.CountSTP), CountPro.CountSTP) AS CountSTP,\r\n                    IIf(Is");
            // CountSTP, CountSTPOpen, CountUpdate and CountUpdateOpen each apply the same
            // null-or-zero fallback to their own like-named columns.
            cachedStringBuilder.Append("Null(CountPro.CountSTPOpen, 0) = 0, IIf(IsNull(CountTask.CountSTPOpen, 0" +
                    ") = 0, 0, CountTask.CountSTPOpen), CountPro.CountSTPOpen) AS CountSTPOpen,\r\n          " +
                    "          IIf(IsNull(CountPro.CountUpdate, 0) = 0, IIf(IsNull(CountTask.CountUpdate, 0)" +
                    " = 0, 0, CountTask.CountUpdate), CountPro.CountUpdate) AS CountUpdate,\r\n              " +
                    "      IIf(IsNull(CountPro.CountUpdateOpen, 0) = 0, IIf(IsNull(CountTask.CountUpdateOpen" +
                    ", 0) = 0, 0, CountTask.CountUpdateOpen), CountPro.CountUpdateOpen) AS CountUpdateOpen,   " +
                    "             \r\n                    IsNull(CountTask.CountSumTask, 0) AS CountSumTask,                               " +
                    "    \r\n                    IsNull(CountTask.CountSumTaskOpen, 0) AS CountSumTaskOpen,                                     " +
                    "  \r\n                    T1.ProOwnerStatusId,                \r\n                    T1.Code" +
                    ",                   \r\n                    T1.Name,                           \r\n                  " +
                    "  T4.LastHibonUpdatedDate AS HibonLastDateStatusUpdate\r\n                FROM OPENROWSET\r\n    " +
                    "                (\r\n                    ProvinceName = :ProviderConnectionString,\r\n     " +
                    "               SqlStatement =");
            // The OPENROWSET text picks, for each SubjectId, only the row with the highest
            // StatusUpdateId, so each subject contributes its latest status update.
            cachedStringBuilder.Append(" '\r\n                    select SubjectId From HibonWebSite.dbo.TblStatu" +
                    "sUpdate where StatusUpdateId in (select max(StatusUpdateId) from HibonWebSite.dbo.tblStatu" +
                    "sUpdate group by SubjectId)'\r\n                ) AS T2\r\n                INNER JOIN\r\n     " +
                    "           (\r\n                    SELECT\r\n                        [CodeFirstDatabase.Pr" +
                    "ocess](T.Id, T.SubjectStatusId, T.SerialNumber)\r\n                    WHERE exists((Selec" +
                    "t ft.ProcessId from (\r\n                    Cast(:p0 as 'CodeFirstDatabase.ProcessType') wi" +
                    "th (nolock)unnest MultipleEntity as MultipleEntity key by ProcessTypeId) as ft where ft.Pr" +
                    "ocessId = T.ProcessTypeId)) and exists (( Select c.UserSecurityId from (\r\n               " +
                    "         Cast(:p1 as 'CodeFirstDatabase.ProcessOwnerStatusReport') with (nolock)unnest Mu" +
                    "ltipleEntity as MultipleEntity key by ProcessOwnerStatusID) as po");
            // The parameters :p0 through :p17 are cast to entity types and unnested, so the caller
            // has to supply values in the shape that each cast names.
            cachedStringBuilder.Append(" inner join (Cast(:p2 as 'CodeFirstDatabase.CategoryProcessStatus') with" +
                    " (nolock)unnest MultipleEntity as MultipleEntity key by ProcessStatusCode) as ps inner jo" +
                    "in (Cast(:p3 as 'CodeFirstDatabase.CustomUserBasic') with (nolock)unnest MultipleEntity a" +
                    "s MultipleEntity key by UserSecurityId) as c on T.SubjectStatusId = ps.ProcessStatusId wh" +
                    "ere po.ProOwnerStatusId = c.ProcessOwnerStatusId))\r\n               ) AS T3\r\n            " +
                    "        ON T3.SerialNumber = T2.SubjectId\r\n                CROSS JOIN (Cast(:p4 as 'Code" +
                    "FirstDatabase.CategoryProcessStatus') with (nolock)unnest MultipleEntity as MultipleEntit" +
                    "y key by ProcessStatusId) AS T5\r\n                INNER JOIN [CodeFirstDatabase.Process]" +
                    " AS T4 ON T5.ProcessStatusId = T4.SubjectStatusId INNER JOIN [CodeFirstDatabase.ProcessOw" +
                    "nerStatusReport] AS T1 ON (2.0E1 = T1.ProOwnerStatusId) AND (62 = T5.Code)\r\n              " +
                    "  OUTER APPLY (Cast(:p5 as 'CodeFirstDatabase.CategoryProcessStatus') with (nolock)unnest" +
                    " MultipleEntity as MultipleEntity key by ProcessStatusId) AS T7\r\n                OUTER A");
            // In the CountPro subquery, COUNT_BIG() counts every matched row into
            // CountProjectNewOpen, while the SUM(IIf(...)) columns count only rows whose
            // SubjectStatusId is one particular value. For example, three rows with ids 4, 4 and 7
            // give CountProjectNewOpen 3, CountProjectNew 2 and CountUpdate 1.
            cachedStringBuilder.Append("PPLY (Cast(:p6 as 'CodeFirstDatabase.CategoryProcessStatus') with (nolo" +
                    "ck)unnest MultipleEntity as MultipleEntity key by ProcessStatusId) AS T6\r\n              " +
                    "  OUTER APPLY (\r\n                    SELECT\r\n                        COUNT_BIG() AS Cou" +
                    "ntProjectNewOpen,\r\n                        SUM(IIf(T3.SubjectStatusId=4, 1, 0)) AS Coun" +
                    "tProjectNew,\r\n                        SUM(IIf(T3.SubjectStatusId=41, 1, 0)) AS CountST" +
                    "P,\r\n                        SUM(IIf(T3.SubjectStatusId=42, 1, 0)) AS CountSTPOpen,\r\n     " +
                    "                   SUM(IIf(T3.SubjectStatusId=7, 1, 0)) AS CountUpdate,\r\n                 " +
                    "       SUM(IIf(T3.SubjectStatusId=8, 1, 0)) AS CountUpdateOpen\r\n                    FROM (" +
                    " Cast(:p7 as 'CodeFirstDatabase.CustomUserBasic') with (nolock)unnest MultipleEntity as M" +
                    "ultipleEntity key by UserSecurityId) AS T8 INNER JOIN [CodeFirstDatabase.CategoryProcessS" +
                    "tatus] AS T7 ON T7.Code = 62 CROSS JOIN (Cast(:p8 as 'CodeFirstDatabase.CategoryProcessSt" +
                    "atus') with (nolock)unnest MultipleEntity as MultipleEntity key by ProcessStatusId) AS T8" +
                    " INNER JOIN (\r\n                        SELECT\r\n                            [CodeFirstDataba" +
                    "se.Process](T.Id, T.HibonLike, T.SubjectStatusId)\r\n                        FROM OPEN");
            // This second OPENROWSET repeats the latest-status-update query from above and adds
            // the owner and process type filters through :p9 to :p12.
            cachedStringBuilder.Append("ROWSET\r\n                        (\r\n                            ProvinceNa" +
                    "me = :ProviderConnectionString,\r\n                            SqlStatement = N\'\r\n   " +
                    "                         select SubjectId From HibonWebSite.dbo.TblStatusUpdate where Stat" +
                    "usUpdateId in (select max(StatusUpdateId) from HibonWebSite.dbo.tblStatusUpdate group by S" +
                    "ubjectId)\'\r\n                        ) AS T1 WHERE exists((Select it.SubjectId from (\r\n   " +
                    "                         Cast(:p9 as 'CodeFirstDatabase.ProcessOwnerStatusReport') with (" +
                    "nolock)unnest MultipleEntity as MultipleEntity key by ProOwnerStatusID) as po inner join" +
                    " (Cast(:p10 as 'CodeFirstDatabase.CategoryProcessStatus') with (nolock)unnest MultipleEnt" +
                    "ity as MultipleEntity key by ProcessStatusCode) as ps inner join (Cast(:p11 as 'CodeFirst" +
                    "Database.CustomUserBasic') with (nolock)unnest MultipleEntity as MultipleEntity key by Us" +
                    "erSecurityId) as c on T.SubjectStatusId = ps.ProcessStatusId where po.ProOwnerStatusId = " +
                    "c.ProcessOwnerStatusId)) AND exists((Select ft.ProcessId from (\r\n                      " +
                    "  Cast(:p12 as 'CodeFirstDatabase.ProcessType') with (nolock)unnest MultipleEntity as Mult" +
                    "ipleEntity key by ProcessTypeId) as ft where ft.ProcessId = T.ProcessTypeId))) AS T6 WHERE " +
                    "T8.UserSecurityId = T6.UserSecurityId\r\n                    GROUP BY T8.ProcessOwnerStat" +
                    "usId\r\n                ) AS CountPro\r\n                OUTER APPLY (\r\n                    " +
                    "SELECT\r\n                        COUNT_BIG() AS CountSumTask,\r\n                        COUNT_" +
                    "BIG() AS CountSumTaskOpen,\r\n                        SUM(IIf(T3.SubjectStatusId=4, 1, 0)) AS " +
                    "CountProjectNew,\r\n                        SUM(IIf(T3.SubjectStatusId=41, 1, 0)) AS Count" +
                    "STP,\r\n                        SUM(IIf(T3.SubjectStatusId=7, 1, 0)) AS CountUpdate,\r\n      " +
                    "                  SUM(IIf(T3.SubjectStatusId=42, 1, 0)) AS CountSTPOpen,\r\n               " +
                    "         SUM(IIf(T3.SubjectStatusId=8, 1, 0)) AS CountUpdateOpen\r\n                    FR");
            // The CountTask subquery counts per user through the task text that follows.
            // CountSumTask and CountSumTaskOpen both come from COUNT_BIG(), so they are equal
            // within this subquery.
            cachedStringBuilder.Append("OM (Cast(:p13 as 'CodeFirstDatabase.CustomUserBasic') with (nolock)unne" +
                    "st MultipleEntity as MultipleEntity key by UserSecurityId) AS T8 INNER JOIN [CodeFirstDat" +
                    "abase.CategoryProcessStatus] AS T7 ON T7.Code = 62 CROSS JOIN (Cast(:p14 as 'CodeFirstDat" +
                    "abase.CategoryProcessStatus') with (nolock)unnest MultipleEntity as MultipleEntity key by" +
                    " ProcessStatusId) AS T8 INNER JOIN (\r\n                        SELECT\r\n                 " +
                    "           [CodeFirstDatabase.Process](T.Id, T.HibonLike, T.SubjectStatusId)\r\n             " +
                    "           FROM OPENROWSET\r\n                            (\r\n                              " +
                    "  ProvinceName = :ProviderConnectionString,\r\n                                SqlStatemen" +
                    "t = N\'\r\n                                                        select distinct taaks.User" +
                    "SecurityId\r\n                                                                , qued.Subj" +
                    "ectId\r\n                                                                , qued.SubjectF" +
                    "ullName\r\n                                                                , qued.Descrip" +
                    "tion\r\n                                                                , qued.JsonRecordI" +
                    "D\r\n                                                                , qued.SubjectId\r\n    " +
                    "                                                                , qued.Created\r\n       " +
                    "                                                         , qued.TaskEndedTime\r\n         " +
                    "                                                       , qued.Ended\r\n                     " +
                    "                                           , qued.RecordName\r\n                            " +
                    "                                    , qued.SubjectStatusId\r\n                              " +
                    "                              , qued.StatusName\r\n                                        " +
                    "                      , qued.StatusCode\r\n                                               " +
                    "                 , qued.WorkStreamId\r\n                                                    " +
                    "                    , qued.QueueTemplateId\r\n                                              " +
                    "                          , qued.Ready\r\n                                                 " +
                    "                       , qued.ProcessStatus\r\n                                            " +
                    "                            , qued.RepCount\r\n                                             " +
                    "                             , qued.LandingPageName\r\n                                     " +
                    "                                     , qued.ProjectCreator\r\n                             " +
                    "                                            , qued.HibonName\r\n                              " +
                    "                          , qued.Num\r\n                                                   " +
                    "                     from (\r\n                                                            " +
                    "      select tsktpt.TaskPermissionTypeId\r\n                                               " +
                    "                         , tsktpt.[Code]  as TaskPermissionTypeCode\r\n                     " +
                    "                                               , tsktpt.Title       as TaskPermissionTypeT" +
                    "itle\r\n                                                                , tsklt.TaskListTypeI");
            // tsklt and tsktpt come from LEFT JOINs through proctsk further on, so their columns
            // are null for a task with no match there. tskt is also LEFT JOINed, but the later
            // INNER JOIN of ProcessListType on tskt.SubjectListTypeID drops every row where tskt
            // found no match.
            cachedStringBuilder.Append("d\r\n                                                                , t" +
                    "sklt.[Code]         as TaskListtTypeCode\r\n                                               " +
                    "                 , tsklt.Title        as TaskListTypeTitle\r\n                             " +
                    "                   , tskt.TaskTypeId\r\n                                                    " +
                    "            , tskt.Title         as TaskTypeTitle\r\n                                       " +
                    "                 , tusk.TaskId\r\n                                                          " +
                    "          , tusk.UserId  as UserSecurityId\r\n                                             " +
                    "                 , tusk.Title\r\n                                                           " +
                    "         , tusk.[Ready] \r\n                                                                " +
                    "  , tusk.TimeExpiration\r\n                                                                 " +
                    " , tusk.[Type]\r\n                                                                  , tusk.T" +
                    "ableName\r\n                                                                  , tusk.Creat" +
                    "ed\r\n                                                                  , tusk.Completed\r" +
                    "\n                                                                  , tusk.CompletionStatu" +
                    "s\r\n                                                                  , tusk.Comment\r\n    " +
                    "                                                              , tusk.ProcessId\r\n         " +
                    "                                                         , tusk.ExecutionContext\r\n       " +
                    "                                                           , tusk.Lock\r\n                   " +
                    "                                             , tusk.TimeAlert\r\n                             " +
                    "                                       , tusk.OpeningStatus\r\n                               " +
                    "                                     , tusk.OpeningDate\r\n                                   " +
                    "                                   , tusk.CompletionStatusColor\r\n                         " +
                    "                                         , tusk.ClosingDate\r\n                               " +
                    "                                       , tusk.Frame\r\n                                       " +
                    "                            , tusk.UpdatePermission\r\n                                        " +
                    "                        , tusk.DeletePermission\r\n                                         " +
                    "                       , tusk.AssignerId\r\n                                                " +
                    "                      , tusk.AssignerFullName\r\n                                           " +
                    "                           , tusk.ReadFlag\r\n                                              " +
                    "                        , tusk.ReadFlagChangedDate\r\n                                     " +
                    "                               , tusk.RecordId\r\n                                          " +
                    "                          , tusk.CloserId");
            // Several columns get distinct names through 'as'. For example, proct.Title becomes
            // ProcessTypeName, plistc.Title becomes SubjectStatus and wstr.Title becomes
            // Workstream. plistt's Code, Title, BackColor and FontColor are given a
            // ProcessListType prefix.
            cachedStringBuilder.Append("\r\n                                                                 " +
                    " , tusk.CloserFullName\r\n                                                                 " +
                    " , tusk.FatherTaskId\r\n                                                                  ," +
                    " tusk.TaskQueueId\r\n                                                                  , t" +
                    "usk.JsonQueueName\r\n                                                                  , " +
                    "plistt.ProcessListTypeId\r\n                                                              " +
                    "    , plistt.Code          as ProcessListTypeCode\r\n                                      " +
                    "                          , plistt.Title         as ProcessListTypeTitle\r\n               " +
                    "                                                  , plistt.BackColor     as ProcessListTyp" +
                    "eBackColor\r\n                                                                  , plistt.F" +
                    "ontColor      as ProcessListTypeFontColor\r\n                                              " +
                    "                    , proct.ProcessTypeId     as ProcessTypeId\r\n                         " +
                    "                                         , proct.Title       as ProcessTypeName\r\n       " +
                    "                                                           , proct.Attribute\r\n          " +
                    "                                                        , proct.ProcessGroup\r\n            " +
                    "                                                      , proc.Id\r\n                          " +
                    "                                            , proc.SubjectId\r\n                            " +
                    "                                  , proc.SubjectTitle\r\n                                   " +
                    "                         , proc.SubjectStatusId\r\n                                         " +
                    "                   , plistc.Title     as SubjectStatus\r\n                                " +
                    "                                      , plistc.BackColor as SubjectStatusBackColor\r\n        " +
                    "                                                              , plistc.FontColor  as Subje" +
                    "ctStatusFontColor\r\n                                                                  , wst" +
                    "r.WorkstreamId\r\n                                                                  , wstr" +
                    ".Title             as Workstream\r\n                                                          " +
                    "        , wstr.WorkstreamIconImage\r\n                                                       " +
                    "           , sitt.SubjectInProcessTextId\r\n                                                " +
                    "            , sitt.Title\r\n                                                                 " +
                    " , sitt.IconImage\r\n                                                                  , sit" +
                    "t.BackColor\r\n                                                                  , sitt.Fo");
            // ProjectCreator is cut out of JsonRecordID by finding a key with patindex, skipping
            // past it by a fixed offset and reading up to the next '}'. If the computed length is
            // under 1, the length used is 0, which yields an empty substring.
            cachedStringBuilder.Append("ntColor\r\n                                                              " +
                    "    , ser.SerialNumber  as ProcessSerialNumber\r\n                                         " +
                    "                         , qued.RepCount\r\n                                                " +
                    "              , case when (qued.JsonRecordID LIKE \'%\"_irpu_LandingPageName\"%\' OR qued.Js" +
                    "onRecordID LIKE \'%\"_irpu_Projekt\"%\') THEN substring(qued.JsonRecordId, patindex(\'%_irpu_" +
                    "LandingPageName\"%\', qued.JsonRecordID) + 19, case when charindex(\'}\', JsonRecordID, patind" +
                    "ex(\'%_irpu_LandingPageName\"%\',qued.JsonRecordID))-(patindex(\'%_irpu_LandingPageName\"%" +
                    "\', qued.JsonRecordID)+20) < 1 THEN 0 WHEN charindex(\'}\', JsonRecordID, patindex(\'%_irpu_L" +
                    "andingPageName\"%\',qued.JsonRecordID))-(patindex(\'%_irpu_LandingPageName\"%\', qued.JsonRec" +
                    "ordID)+20) >= 1 THEN charindex(\'}\', JsonRecordID, patindex(\'%_irpu_LandingPageName\"%\',qued" +
                    ".JsonRecordID))-(patindex(\'%_irpu_LandingPageName\"%\', qued.JsonRecordID)+20) -1 End) WHEN" +
                    " (qued.JsonRecordID LIKE \'%\"ProcessID\"%\' AND qued.JsonRecordId LIKE \'%\"SubjectType\"%\') T" +
                    "HEN substring(qued.JsonRecordId, patindex(\'%ProcessID\"%\', qued.JsonRecordID) + 13, case " +
                    "when charindex(\'}\', JsonRecordID, patindex(\'%ProcessID\"%\',qued.JsonRecordID))-(patindex(" +
                    "\'%ProcessID\"%\', qued.JsonRecordID)+14) < 1 THEN 0 WHEN charindex(\'}\', JsonRecordID, pat" +
                    "index(\'%ProcessID\"%\',qued.JsonRecordID))-(patindex(\'%ProcessID\"%\', qued.JsonRecordID)+14" +
                    ") >= 1 THEN charindex(\'}\', JsonRecordID, patindex(\'%ProcessID\"%\',qued.JsonRecordID))-(pati" +
                    "ndex(\'%ProcessID\"%\', qued.JsonRecordID)+14) -1 End) END  AS ProjectCreator\r\n              " +
                    "                                    , qued.HibonName\r\n                                   " +
                    "                               , ROW_NUMBER() OVER (Order By qued.Created) as Num\r\n       " +
                    "                                              FROM (\r\n                                    " +
                    "                                  select distinct taaks.UserSecurityId\r\n                 " +
                    "                                                , (select COUNT(*) from TaskAttachments wh" +
                    "ere TaskAttachments.ActiveVersion = 1 and TaskAttachments.FolderTaskId = taaks.TaskId and");
            // RepCount counts only attachments with ActiveVersion = 1, the given FolderTaskId and
            // a nonzero TaskAttachmentId.
            cachedStringBuilder.Append(" TaskAttachmentId <> 0) as RepCount\r\n                                 " +
                    "                                               , PlistTk.SubjectId\r\n                       " +
                    "                                                         , PlistTk.SubjectFullName\r\n        " +
                    "                                                                  , PlistTk.Description\r" +
                    "\n                                                                  , PlistTk.JsonRecord" +
                    "ID\r\n                                                               , PlistTk.SubjectId\r" +
                    "\n                                                                  , PlistTk.Created\r\n   " +
                    "                                                               , PlistTk.TaskEndedTime\r\n" +
                    "                                                                  , PlistTk.Ended\r\n     " +
                    "                                                                , PlistTk.RecordName\r\n  " +
                    "                                                                , case when taaks.Task" +
                    "Id = 11084 or taaks.TaskId = 11086 Then PlistTk.SubjectStatusID else PlistTk.OwnerSubjectSt" +
                    "atusId End as SubjectStatusId\r\n                                                         " +
                    "         , PlistTk.OwnerSubjectStatus\r\n                                                 " +
                    "                 , PlistTk.OwnerSubjectStatusCode as StatusCode\r\n                         " +
                    "                                                         , PlistTk.WorkStreamId\r\n        " +
                    "                                                                  , PlistTk.QueueTemplate" +
                    "Id\r\n                                                                  , PlistTk.Ready\r\n  " +
                    "                                                                , PlistTk.SubjectStatus\r\n" +
                    "                                                                  , CASE When PlistTk.Writ" +
                    "ingSignature = 1 Then\r\n\r\n                                                               " +
                     "                         (Select BackColor From CategoryProcessStatus Where ProcessStatu" +
                    "sCode = 42)\r\n                                                                           W" +
                    "hen PlistTk.WritingSignature = 0 Then 'White'\r\n                                          " +
                    "                    Else PlistTk.BackColor END as ProcessStatus\r\n                          " +
                    "                                        , PlistTk.RepCount\r\n                              " +
                    "                                    , PlistTk.LandingPageName\r\n                           " +
                    "                                     , PlistTk.ProjectCreator\r\n                            " +
                    "                                    , PlistTk.HibonName\r\n                                 " +
                    "                              from (\r\n                                                   " +
                    "             select projectActualUsers.SubjectId\r\n                                      " +
                    "                                              , projectActualUsers.SubjectFullName\r\n    " +
                    "                                                                      , projectActualUsers");
            // JsonRecordWithLinkID1 reads its value only for SubjectStatusID 4 or 10, where it is
            // the link key's value ending at the next ',' or else at '}'. For other statuses it
            // gives '' or the _irpu_Projekt value.
            cachedStringBuilder.Append(".Description\r\n                                                       " +
                    "               , projectActualUsers.JsonRecordID\r\n                                        " +
                    "                            , projectActualUsers.SubjectId\r\n                              " +
                    "                                      , projectActualUsers.Created\r\n                      " +
                    "                                              , projectActualUsers.TaskEndedTime\r\n        " +
                    "                                                              , projectActualUsers.Ended\r" +
                    "\n                                                                              , project" +
                    "ActualUsers.RecordName\r\n                                                                  " +
                    "            , projectActualUsers.SubjectStatusID                                      as S" +
                    "ubjectStatusID\r\n                                                                          " +
                    "    , ft1.SubjectStatus\r\n                                                                 " +
                    "             , ft1.BackColor\r\n                                                            " +
                    "              , ft1.FontColor                                                              " +
                    "  as SubjectStatusFontColor\r\n                                                               " +
                    "               , ownerStatus.WorkStreamId\r\n                                               " +
                    "                               , ws.Title                                                   " +
                    "   as Workstream\r\n                                                                        " +
                    "       , ws.WorkstreamIconImage\r\n                                                          " +
                    "              , ownerStatus.SubjectInProcessTextId\r\n                                      " +
                    "                          , ownerStatus.Title                                               " +
                    "          as OwnerSubjectStatus\r\n                                                         " +
                    "                 , ownerStatus.IconImage\r\n                                                " +
                    "                  , ownerStatus.BackColor                                                   " +
                    "   as OwnerSubjectStatusBackColor\r\n                                                       " +
                    "               , ownerStatus.FontColor                                                      " +
                    "   as OwnerSubjectStatusFontColor\r\n                                                       " +
                    "               , ownerStatus.ProcessStatusCode                                              " +
                    "   as OwnerSubjectStatusCode\r\n                                                            " +
                    "              , ser.SerialNumber\r\n                                                        " +
                    "                      , projectActualUsers.RepCount\r\n                                     " +
                    "                               , CASE When projectActualUsers.SubjectStatusID <>           " +
                    "  4 AND projectActualUsers.SubjectStatusID <> 10 AND projectActualUsers.JsonRecordWithLink NOT LIKE \'%\"_irpu_Projekt\"%\' then \'\'\r\n                                " +
                    "                                                                  WHEN (projectActualUsers" +
                    ".SubjectStatusID = 4 OR projectActualUsers.SubjectStatusID = 10) AND (projectActualUsers.JsonR" +
                    "ecordWithLink LIKE \'%\"_irpu_LandingPageName\"%\')\r\n                                " +
                    "                                                                THEN substring(projectAc" +
                    "tualUsers.JsonRecordWithLink, patindex(\'%_irpu_LandingPageName\"%\', projectActualUsers.Json" +
                    "RecordWithLink) + 19, case when charindex(\',\', JsonRecordWithLink, patindex(\'%_irpu_Landin" +
                    "gPageName\"%\',projectActualUsers.JsonRecordWithLink))-(patindex(\'%_irpu_LandingPageName\"" +
                    "%\', projectActualUsers.JsonRecordWithLink) + 19) < 1  THEN charindex(\'}\', projectActualUser" +
                    "s.JsonRecordWithLink, patindex(\'%_irpu_LandingPageName\"%\',projectActualUsers.JsonRecordWith" +
                    "Link))-(patindex(\'%_irpu_LandingPageName\"%\', projectActualUsers.JsonRecordWithLink) + 20)");
            // With the LandingPageName key at position p and a ',' after it at c, the length is c
            // - (p + 20) - 1. With p = 10 and c = 40 that is 9, so characters 29 to 37 are read.
            // With no ',' after p, charindex returns 0, the first test falls below 1, and the
            // length comes from the '}': a '}' at 50 gives 50 - 30 = 20. The ProcessID branch uses
            // offsets 13 and 14 in the same way. CASE takes the first true WHEN, so it is reached
            // only when the LandingPageName test fails.
            cachedStringBuilder.Append("  WHEN charindex(\',\', JsonRecordWithLink, patindex(\'%_irpu_LandingPag" +
                    "eName\"%\',projectActualUsers.JsonRecordWithLink))-(patindex(\'%_irpu_LandingPageName\"%\', p" +
                    "rojectActualUsers.JsonRecordWithLink)+20) >= 1 THEN charindex(\',\', JsonRecordWithLink, patin" +
                    "dex(\'%_irpu_LandingPageName\"%\',projectActualUsers.JsonRecordWithLink))-(patindex(\'%_irpu" +
                    "_LandingPageName\"%\', projectActualUsers.JsonRecordWithLink)+20) -1 End)\r\n              " +
                    "                                                    WHEN (projectActualUsers.SubjectStatu" +
                    "sID = 4 OR projectActualUsers.SubjectStatusID = 10) AND (projectActualUsers.JsonRecordWithLi" +
                    "nk LIKE \'%\"ProcessID\"%\')\r\n                                                            " +
                    "                  THEN substring(projectActualUsers.JsonRecordWithLink, patindex(\'%ProcessI" +
                    "D\"%\', projectActualUsers.JsonRecordWithLink) + 13, case when charindex(\',\', JsonRecordWithL" +
                    "ink, patindex(\'%ProcessID\"%\',projectActualUsers.JsonRecordWithLink))-(patindex(\'%ProcessID" +
                    "\"%\', projectActualUsers.JsonRecordWithLink) + 14) < 1 THEN charindex(\'}\', projectActualUse" +
                    "rs.JsonRecordWithLink, patindex(\'%ProcessID\"%\',projectActualUsers.JsonRecordWithLink))-(pat" +
                    "index(\'%ProcessID\"%\', projectActualUsers.JsonRecordWithLink) + 14)   WHEN charindex(\',\'," +
                    " JsonRecordWithLink, patindex(\'%ProcessID\"%\',projectActualUsers.JsonRecordWithLink))-(patin" +
                    "dex(\'%ProcessID\"%\', projectActualUsers.JsonRecordWithLink)+14) >= 1 THEN charindex(\',\', J");
            // JSON_Value is a SQL Server function, so this text depends on the store accepting it.
            cachedStringBuilder.Append("sonRecordWithLink, patindex(\'%ProcessID\"%\',projectActualUsers.JsonR" +
                    "ecordWithLink))-(patindex(\'%ProcessID\"%\', projectActualUsers.JsonRecordWithLink)+14) -1 End)" +
                    " WHEN projectActualUsers.SubjectStatusID <> 4 AND projectActualUsers.SubjectStatusID <> 10 AN" +
                    "D (projectActualUsers.JsonRecordWithLink LIKE \'%\"_irpu_Projekt\"%\') THEN JSON_Value(project" +
                    "ActualUsers.JsonRecordWithLink,\'$._irpu_Projekt\')\r\n                                    " +
                    "                              when (projectActualUsers.SubjectStatusID = 4 OR projectActu" +
                    "alUsers.SubjectStatusID = 10) AND (projectActualUsers.JsonRecordWithLink LIKE \'%\"_irpu_Lan" +
                    "dingPageName\"%\') THEN JSON_Value(projectActualUsers.JsonRecordWithLink,\'$._irpu_LandingPag" +
                    "eName\')\r\n                                                                  ELSE \'\' EN" +
                    "D AS JsonRecordWithLinkID1\r\n                                                    , Projec" +
                    "tActualUsers.HibonName\r\n                                                        FROM ( " +
                    " SELECT *\r\n                                                                  FROM (\r\n  " +
                    "                                                                    select distinct URSK.U" +
                    "serSecurityId\r\n                                                                           " +
                    "               ,subject.SubjectId\r\n                                                       " +
                    "                               , TemplateVirsiyon.WorkstreamID\r\n                          " +
                    "                                                      , ULL.TemplateName as LandingPageN" +
                    "ame\r\n                                                                                    " +
                    "  , [subject].Description\r\n                                                               " +
                    "                 , [subject].SubjectFullName\r\n                                            " +
                    "                                    , subjectProc.ProcessId\r\n                              " +
                    "                                                  , [subject].JsonRecordID\r\n              " +
                    "                                                                  , [subject].JsonRecordW" +
                    "ithLink\r\n                                                                                " +
                    "    , [subject].RecordID\r\n                                                                " +
                    "                    , [subject].WritingSignature\r\n                                        " +
                    "                                        , [subject].SubjectStatusID\r\n                     " +
                    "                                                               , statusTitle.[Description" +
                    "] as SubjectStatus\r\n                                                                     " +
                    "               , statusTitle.BackColor\r\n                                                  " +
                    "                              , statusTitle.FontColor\r\n                                   " +
                    "                                                 , statusTitle.SubjectInProcessTextId\r\n  " +
                    "                                                                                  , statu" +
                    "sTitle.IconImage\r\n                                                                       " +
                    "           , statusTitle.ProcessStatusCode\r\n                                              " +
                    "                                          , statusTitle.Ready\r\n                           " +
                    "                                                             , [subject].RepCount\r\n       " +
                    "                                                                   , [subject].CreatedDate" +
                    "\r\n                                                                                    , [su" +
                    "bject].Created\r\n                                                                         " +
                    "           , [subject].TaskEndedTime\r\n                                                    " +
                    "                           , coalesce([subject].Ended,[subject].CommitionTime) as Ended\r" +
                    "\n                                                                                    , Temp");
            // The TemplateVirsiyon join picks the version with the earliest CreatedDate among
            // those with status 1. A template with no such version leaves those columns null,
            // because the join is a LEFT JOIN.
            cachedStringBuilder.Append("Virsiyon.TemplateVirsiyonID\r\n                                        " +
                    "                                    , TemplateVirsiyon.TemplateID\r\n                        " +
                    "                                                     , TemplateVirsiyon.CreatedDate as Temp" +
                    "lateCreatedDate\r\n                                                                        " +
                    "            , person.JsonRecord as CreatorNameSurname\r\n                                  " +
                    "                                               , [subject].JsonRecordId as RecordName\r\n   " +
                    "                                                                               , subjectPr" +
                    "oc.OwnerSubjectStatusId\r\n                                                                   " +
                    "         , ser.SerialNumber\r\n                                                             " +
                    "               , hij.HibonName\r\n                                                           " +
                    "             from [Subject]\r\n                                                             " +
                    "  INNER JOIN Process AS subjectProc ON subjectProc.Id = [Subject].subjectId\r\n             " +
                    "                                                   INNER JOIN TaskActualUsers as URSK ON sub" +
                    "ject.RecordId  = URSK.RecordId\r\n                                                          " +
                    "              JOIN SubjectStatus ON [Subject].SubjectStatusID = SubjectStatus.Code\r\n      " +
                    "                                                            JOIN SubjectInProcessText as ft" +
                    "1 ON ft1.ProcessStatusCode = subjectProc.OwnerSubjectStatusId\r\n                           " +
                    "                                                LEFT JOIN TemplateVirsiyon  ON  Templat" +
                    "eVirsiyon.TemplateID = subject.TemplateId  AND CreatedDate = (SELECT Min(CreatedDate) FROM" +
                    "  TemplateVirsiyon WHERE TemplateID = subject.TemplateId and TemplateVirsiyon.status = 1)\r\n" +
                    "                                                                    LEFT JOIN SubjectInPro" +
                    "cessText as statusTitle On statusTitle.ProcessStatusCode = SubjectStatus.code\r\n          " +
                    "                                                          LEFT JOIN NameSurname as person" +
                    " on [subject].CreatorId = person.UserSecurityId\r\n                                         " +
                    "                           LEFT JOIN TemplateMaster  AS ULL ON (TemplateVirsiyon.WorkstreamID = ULL" +
                    ".WorkStreamID or TemplateVirsiyon.WorkstreamId is null) AND ULL.TemplateMasterID = (SELECT min(TemplateM" +
                    "asterID) FROM TemplateMaster Where ULL.ModuleId = subjectProc.ProcessId AND ULL.Status = " +
                    "1 )\r\n                                              LEFT JOIN HibonNamesAndId as hij ON sub" +
                    "jectProc.ProcessId = hij.ProcessId\r\n                                            Where subj" +
                    "ectProc.ProcessId In (Select  ft.ProcessId From (\r\n                                    " +
                    "                Cast(:p15 as \'CodeFirstDatabase.ProcessType\') with (nolock)unnest MultipleE" +
                    "ntity as MultipleEntity key by ProcessTypeId) as ft)\r\n                                   " +
                    "                        and exists (Select ULK.UserSecurityId  from (\r\n                   " +
                    "                                     Cast(:p16 as \'CodeFirstDatabase.CategoryProcessStatus" +
                    "\') with (nolock)unnest MultipleEntity as MultipleEntity key by ProcessStatusCode) as ps inn" +
                    "er join (\r\n                                    Cast(:p17 as \'CodeFirstDatabase.CustomUser" +
                    "Basic\') with (nolock)unnest MultipleEntity as MultipleEntity key by UserSecurityId) as ULK");
            // Besides the status and user filters, rows are kept only when subjectProc.ProcessId
            // is 8 or 55.
            cachedStringBuilder.Append(" on subjectProc.SubjectStatusId  = ps.ProcessStatusId where ULK.UserSecu" +
                    "rityId = URSK.UserSecurityId and (subjectProc.ProcessId = 8 or subjectProc.ProcessId = 55) )) " +
                    "AS projectActualUsers\r\n                                                        JOIN Cat" +
                    "egoryProcessStatus AS edt\r\n                                                            O" +
                    "N projectActualUsers.SubjectStatusID = edt.Code\r\n                                        " +
                    "    WHERE edt.Ready = 1\r\n                                                    ) AS " +
                    "QuserQuery\r\n                                    ) AS PlistTk\r\n                           " +
                    "         INNER JOIN Serial as ser On ser.SubjectId = PlistTk.SubjectId\r\n                 " +
                    "           ) AS qued\r\n                                LEFT JOIN ProcessTask AS proctsk O" +
                    "N proctsk.TaskID = qued.TaskId\r\n                                LEFT JOIN ProcessTaskTy" +
                    "pe  AS tsklt   ON tsklt.TaskListTypeId  = proctsk.TaskListType\r\n                          " +
                    "      LEFT JOIN ProcessPermissionType AS tsktpt ON tsktpt.TaskPermissionTypeId  = proctsk." +
                    "TaskPermissionTypeId\r\n                                LEFT JOIN TaskType  AS tskt    ON" +
                    " tskt.TaskTypeId    = proctsk.TaskTypeId\r\n                                INNER JOIN Ta" +
                    "skActualUsers AS taaks  ON taaks.TaskId = qued.TaskId AND taaks.RecordId = qued.RecordID" +
                    "\r\n                                INNER JOIN Process AS proc\r\n                          " +
                    "          ON proc.Id    = qued.SubjectId\r\n                                INNER JOIN Pr");
            // The INNER JOINs to ProcessListType, ProcessType and SubjectInProcessText drop any
            // row without a match, while the Workstream and status-text joins keep such rows and
            // fill them with nulls.
            cachedStringBuilder.Append("ocessListType AS plistt\r\n                                    ON plis" +
                    "tt.SubjectListTypeID = tskt.SubjectListTypeID\r\n                                INNER" +
                    " JOIN ProcessType AS proct\r\n                                    ON proct.ProcessTypeId " +
                    "= proc.ProcessTypeId\r\n                                INNER JOIN SubjectInProcessText AS" +
                    " plistc\r\n                                    ON plistc.SubjectInProcessTextId = qued.Sub" +
                    "jectStatusId\r\n                                LEFT JOIN Workstream Wstr\r\n                 " +
                    "                   ON Wstr.WorkstreamId = qued.WorkStreamId\r\n                             " +
                    "   LEFT JOIN SubjectInProcessText AS sitt\r\n                                    ON sitt.S" +
                    "ubjectInProcessTextId = qued.ProcessStatus\r\n                              WHERE taaks.Us" +
                    "erSecurityId = T8.UserSecurityId \r\n               ) AS T6\r\n                WHERE T8.U" +
                    "serSecurityId = T6.UserSecurityId\r\n            ) AS T1");
            // The final filter keeps only task rows for the same UserSecurityId as T8, so each
            // user's counts come only from that user's own tasks.
            return new System.Collections.Generic.KeyValuePair<string, string>("queryView", cachedStringBuilder.ToString());
        }
        /// <summary>
        /// Pairs CategoryUser with its store set. It is separate from the CategoryUserGroupView and
        /// CategoryUserProcessOwnerView pairs, and like them it takes no arguments and reads no
        /// fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c16392f8cafc37d12da7864027aa1062a()
        {
            // CategoryUser maps by name only; its store set keeps the same name under
            // ECMDbModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("CodeFirstDatabase.CategoryUser", "ECMDbModelStoreContainer.CategoryUser");
        }
    }
}
