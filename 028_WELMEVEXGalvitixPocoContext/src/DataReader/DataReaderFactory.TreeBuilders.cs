/*
 * These static helpers flatten loaded entity graphs into single sequences of child entities. Each
 * entry point takes a mixed IPoco sequence, keeps one root type with OfType, and walks one or more
 * navigation properties with Select or SelectMany, dropping null items along the way. All of it is
 * deferred LINQ: nothing is read until the caller enumerates, and each enumeration walks the
 * source and the navigation properties again. Null filtering applies to items only. Every
 * collection property passed to SelectMany must itself be non-null, because no step checks the
 * collection object.
 */
using WELMEVEX.AcombaCRUX;
using WELMEVEX.AcombaMCA50;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : WELMEVEX.Core.Poco.IDataReaderFactory, IDisposable
    {
        /// <summary>
        /// Final step of the chain built in CreatePriceRuleLogFields. It yields at most one
        /// PriceRuleLog per input list, because it uses Select, not SelectMany.
        /// </summary>
        private static IEnumerable<PriceRuleLog> CreatePriceRuleLogs(IEnumerable<PriceRuleList> priceRuleLists)
        {
            // A null list is dropped before its PriceRuleLog is read, and a null PriceRuleLog is
            // dropped as well, so callers receive no null entries from this method.
            return priceRuleLists
                .Where(priceRuleList => priceRuleList != null)
                .Select(priceRuleList => priceRuleList.PriceRuleLog)
                .Where(priceRuleLog => priceRuleLog != null);
        }
        private static IEnumerable<PriceRuleList> CreatePriceRuleLists(IEnumerable<PriceListLog> priceListLogs)
        {
            // This step skips null logs but passes null PriceRuleList values through unchanged.
            // CreatePriceRuleLogs then removes them. For example, logs [L1→A, null, L3→null] give
            // [A, null] here, and the next step yields only A.PriceRuleLog, if that is non-null.
            return priceListLogs
                .Where(priceListLog => priceListLog != null)
                .Select(priceListLog => priceListLog.PriceRuleList);
        }
        private static IEnumerable<WELMEVEX.Core.Poco.IPoco> CreatePriceRuleLogFields(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            // The steps run innermost first: CreatePriceListLogs, then PriceRuleList, then
            // PriceRuleLog. The PriceRuleLog sequence is returned as IEnumerable<IPoco> through
            // IEnumerable covariance, so PriceRuleLog must be a reference type implementing IPoco.
            return CreatePriceRuleLogs(CreatePriceRuleLists(CreatePriceListLogs(pocos)));
        }

        private static IEnumerable<CompactField> CreateCompactFieldsRecursive(IEnumerable<CVXSetup> cvxSetups)
        {
            // Flattens two levels: every CompactInterface of every setup, then every CompactField
            // of those interfaces. The setups themselves are not null-checked here. Both callers
            // pass OfType output, which never contains null.
            return cvxSetups
                .SelectMany(cvxSetup => cvxSetup.CompactInterfaces)
                .Where(compactInterface => compactInterface != null)
                .SelectMany(compactInterface => compactInterface.CompactFields)
                .Where(compactField => compactField != null);
        }

        private static IEnumerable<CompactField> RecuseCompactField(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            // OfType both filters by runtime type and skips null elements, so later steps can
            // dereference each setup.
            IEnumerable<CVXSetup> cvxSetups = pocos.OfType<CVXSetup>();
            return CreateCompactFieldsRecursive(cvxSetups);
        }

        private static IEnumerable<CompactInterface> CreateCompactInterfacesTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            // Stops one level above RecuseCompactField and returns the interfaces themselves
            // instead of their fields.
            IEnumerable<CVXSetup> cvxSetups = pocos.OfType<CVXSetup>();
            return cvxSetups
                .SelectMany(cvxSetup => cvxSetup.CompactInterfaces)
                .Where(compactInterface => compactInterface != null);
        }

        private static IEnumerable<DailyReportAccountingSetup> CreateDailyReportAccountingSetupsFromDailyReports(IEnumerable<DailyReport> dailyReports)
        {
            // Each DailyReport's DailyReportAccountingSetups collection must be non-null. Null
            // setups inside it are removed, so the per-setup helpers below can read their
            // collections.
            return dailyReports
                .SelectMany(dailyReport => dailyReport.DailyReportAccountingSetups)
                .Where(dailyReportAccountingSetup => dailyReportAccountingSetup != null);
        }

        private static IEnumerable<DailyReportEntry> CreateDailyReportEntryFromDailyReportAccountingSetups(IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetups)
        {
            return dailyReportAccountingSetups
                .SelectMany(dailyReportAccountingSetup => dailyReportAccountingSetup.DailyReportEntries)
                .Where(dailyReportEntry => dailyReportEntry != null);
        }

        private static IEnumerable<DailyReportReceipt> CreateDailyReportReceiptFromDailyReportAccountingSetups(IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetups)
        {
            return dailyReportAccountingSetups
                .SelectMany(dailyReportAccountingSetup => dailyReportAccountingSetup.DailyReportReceipts)
                .Where(dailyReportreceipt => dailyReportreceipt != null);
        }

        private static IEnumerable<DailyReportSettlement> CreateDailyReportSettlementFromDailyReportAccountingSetups(IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetups)
        {
            return dailyReportAccountingSetups
                .SelectMany(dailyReportAccountingSetup => dailyReportAccountingSetup.DailyReportSettlements)
                .Where(dailyReportSettlement => dailyReportSettlement != null);
        }

        private static IEnumerable<DailyReportCash> CreateDailyReportCashFromDailyReportAccountingSetups(IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetups)
        {
            // Unlike its sibling helpers, this one also drops null setups before reading
            // DailyReportCashes. It can therefore take setups that did not pass through
            // CreateDailyReportAccountingSetupsFromDailyReports.
            return dailyReportAccountingSetups
                .Where(dailyReportAccountingSetup => dailyReportAccountingSetup != null)
                .SelectMany(dailyReportAccountingSetup => dailyReportAccountingSetup.DailyReportCashes)
                .Where(dailyReportCash => dailyReportCash != null);
        }


        private static IEnumerable<DailyReportEntry> CreateDailyReportEntriesTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            // Entries are two levels below the report: DailyReport → accounting setups → entries.
            // For example, two reports with 2 and 1 setups, each setup holding 3 entries, yield 9
            // entries in report-then-setup order.
            IEnumerable<DailyReport> dailyReports = pocos.OfType<DailyReport>();
            IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetups = CreateDailyReportAccountingSetupsFromDailyReports(dailyReports);
            IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetupsWithEntry = dailyReportAccountingSetups
                .Where(dailyReportAccountingSetup => dailyReportAccountingSetup != null);
            return CreateDailyReportEntryFromDailyReportAccountingSetups(dailyReportAccountingSetupsWithEntry)
                .Where(dailyReportEntry => dailyReportEntry != null);
        }

        private static IEnumerable<DailyReportReceipt> CreateDailyReportReceiptsTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            IEnumerable<DailyReport> dailyReports = pocos.OfType<DailyReport>();
            // Same report → setup path as the entries tree, ending in each setup's
            // DailyReportReceipts collection.
            IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetupsWithReceipts = CreateDailyReportAccountingSetupsFromDailyReports(dailyReports)
                .Where(dailyReportAccountingSetup => dailyReportAccountingSetup != null);
            return CreateDailyReportReceiptFromDailyReportAccountingSetups(dailyReportAccountingSetupsWithReceipts)
                .Where(dailyReportReceipt => dailyReportReceipt != null);
        }

        private static IEnumerable<DailyReportSettlement> CreateDailyReportSettlementTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            IEnumerable<DailyReport> dailyReports = pocos.OfType<DailyReport>();
            // Same report → setup path, ending in each setup's DailyReportSettlements collection.
            IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetupsWithSettlements = CreateDailyReportAccountingSetupsFromDailyReports(dailyReports)
                .Where(dailyReportAccountingSetup => dailyReportAccountingSetup != null);
            return CreateDailyReportSettlementFromDailyReportAccountingSetups(dailyReportAccountingSetupsWithSettlements)
                .Where(dailyReportSettlement => dailyReportSettlement != null);
        }

        private static IEnumerable<DailyReportCash> CreateDailyReportCashTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            IEnumerable<DailyReport> dailyReports = pocos.OfType<DailyReport>();
            // Same report → setup path, ending in DailyReportCashes. The local name refers to
            // settlements, but the sequence holds the accounting setups that feed the cash lookup.
            IEnumerable<DailyReportAccountingSetup> dailyReportAccountingSetupsWithSettlements = CreateDailyReportAccountingSetupsFromDailyReports(dailyReports)
                .Where(dailyReportAccountingSetup => dailyReportAccountingSetup != null);
            return CreateDailyReportCashFromDailyReportAccountingSetups(dailyReportAccountingSetupsWithSettlements)
                .Where(dailyReportCash => dailyReportCash != null);
        }

        private static IEnumerable<DailyReportAccountingSetup> CreateDailyReportAccountingSetupsTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            IEnumerable<DailyReport> dailyReports = pocos.OfType<DailyReport>();
            // Returns only the middle level of the daily-report tree, in report order.
            return CreateDailyReportAccountingSetupsFromDailyReports(dailyReports)
                .Where(dailyReportAccountingSetup => dailyReportAccountingSetup != null);
        }

        private static IEnumerable<DaXJobLogElement> CreateDaXJobLogElementsTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            IEnumerable<DaXJobLog> daXJobLogs = pocos.OfType<DaXJobLog>();
            // One level deep. Each DaXJobLog's DaXJobLogElements collection is concatenated in
            // source order.
            return daXJobLogs.SelectMany(daXJobLog => daXJobLog.DaXJobLogElements)
                .Where(daXJobLogElement => daXJobLogElement != null);
        }

        private static IEnumerable<DaXJSON> CreateDaXJsonTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            var receivedFiles = pocos.OfType<DaXReceivedFile>();
            // Collects every DaXJSON of every DaXReceivedFile. A file with an empty collection
            // adds nothing.
            return receivedFiles.SelectMany(receivedFile => receivedFile.DaXJSONs)
                .Where(daXJson => daXJson != null);
        }

        private static IEnumerable<FileArchive> CreateFileArchiveFromDaXReceivedFile(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            var receivedFiles = pocos.OfType<DaXReceivedFile>();
            // Select gives at most one archive per received file. For example, three files where
            // one has no FileArchive yield two archives. Two files that share one archive would
            // yield it twice, because nothing removes duplicates.
            return receivedFiles.Select(receivedFile => receivedFile.FileArchive)
                .Where(fileArchive => fileArchive != null);
        }

        private static IEnumerable<DaXConnectionConfig> CreateDaXConnectionConfigFromDaXStorePartners(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            var daXStorePartners = pocos.OfType<DaXStorePartner>();
            // Each store partner contributes its single DaXConnectionConfig. Partners without one
            // are skipped, and a config shared by several partners appears once per partner.
            return daXStorePartners
                .Select(daXStorePartner => daXStorePartner.DaXConnectionConfig)
                .Where(daXConnectionConfig => daXConnectionConfig != null);
        }

        private static IEnumerable<DepositSlipARReceipt> CreateDepositSlipARReceiptTree(IEnumerable<WELMEVEX.Core.Poco.IPoco> pocos)
        {
            IEnumerable<DepositSlip> depositSlips = pocos.OfType<DepositSlip>();
            // Concatenates every DepositSlipARReceipts collection across the deposit slips and
            // drops null receipts.
            return depositSlips.SelectMany(depositSlip => depositSlip.DepositSlipARReceipts)
                .Where(depositSlipARReceipt => depositSlipARReceipt != null);
        }
    }
}
