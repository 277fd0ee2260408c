/*
 * Maps a child entity name to a selector that takes a mixed sequence of pocos, keeps only the
 * parents of one type with OfType, and walks down their properties to yield the nested children of
 * that name. Single references are projected with Select and collections are flattened with
 * SelectMany, with null results dropped after each step. Because the selectors are LINQ queries,
 * nothing runs until the caller enumerates the result, and each new enumeration walks the parents
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        /// <summary>
        /// Keys use the default case-sensitive ordinal string comparer, so a name must match
        /// exactly, and some keys differ from the property they read, such as
        /// GSTHSTGTAccountTaxParameter for GTAccountTaxParameters. Input items of any other type
        /// are skipped rather than rejected, so a sequence with no matching parents yields an empty
        /// result. The collection properties, such as FRDSections, must themselves be non-null,
        /// since only their elements are checked. Multi-level entries flatten every level: two
        /// definitions with two sections of three intervals each give twelve FRDInterval items.
        /// InventoryClosingReportLine reaches its lines through each report's balances.
        /// </summary>
        private static readonly Dictionary<string, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>> SecondaryPocoSelectors =
            new Dictionary<string, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>
            {
                // FinancialReportDefinition
                {
                    "AccountColumnSet",
                    pocos => pocos.OfType<FinancialReportDefinition>()
                        .Select(poco1 => poco1.AccountColumnSet).Where(poco1 => poco1 != null)
                },
                {
                    "FRDSection",
                    pocos => pocos.OfType<FinancialReportDefinition>()
                        .SelectMany(poco1 => poco1.FRDSections).Where(poco1 => poco1 != null)
                },
                {
                    "FRDInterval",
                    pocos => pocos.OfType<FinancialReportDefinition>()
                        .SelectMany(poco1 => poco1.FRDSections).Where(poco1 => poco1 != null)
                        .SelectMany(poco1 => poco1.FRDIntervals).Where(poco1 => poco1 != null)
                },

                {
                    "FormFormatColumn",
                    pocos => pocos.OfType<FormFormat>().SelectMany(poco1 => poco1.FormFormatColumns)
                        .Where(poco1 => poco1 != null)
                },

                // GSTHST
                {
                    "GSTHSTGTAccountTaxParameter",
                    pocos => pocos.OfType<GovernmentTaxe>().Select(poco1 => poco1.GSTHSTGTTaxe)
                        .Where(poco1 => poco1 != null)
                        .SelectMany(poco1 => poco1.GTAccountTaxParameters).Where(poco1 => poco1 != null)
                },
                {
                    "GSTHSTGTGroup",
                    pocos => pocos.OfType<GovernmentTaxe>().Select(poco1 => poco1.GSTHSTGTTaxe)
                        .Where(poco1 => poco1 != null)
                        .SelectMany(poco1 => poco1.GTGroups).Where(poco1 => poco1 != null)
                },
                {
                    "GSTHSTGTTaxe",
                    pocos => pocos.OfType<GovernmentTaxe>().Select(poco1 => poco1.GSTHSTGTTaxe)
                        .Where(poco1 => poco1 != null)
                },

                // QST
                {
                    "QSTGTAccountTaxParameter",
                    pocos => pocos.OfType<GovernmentTaxe>().Select(poco1 => poco1.QSTGTTaxe)
                        .Where(poco1 => poco1 != null)
                        .SelectMany(poco1 => poco1.GTAccountTaxParameters).Where(poco1 => poco1 != null)
                },
                {
                    "QSTGTGroup",
                    pocos => pocos.OfType<GovernmentTaxe>().Select(poco1 => poco1.QSTGTTaxe)
                        .Where(poco1 => poco1 != null)
                        .SelectMany(poco1 => poco1.GTGroups).Where(poco1 => poco1 != null)
                },
                {
                    "QSTGTTaxe",
                    pocos => pocos.OfType<GovernmentTaxe>().Select(poco1 => poco1.QSTGTTaxe)
                        .Where(poco1 => poco1 != null)
                },

                // ImportFormat
                {
                    "ImportFormatField",
                    pocos => pocos.OfType<ImportFormat>().SelectMany(poco1 => poco1.ImportFormatFields)
                        .Where(poco1 => poco1 != null)
                },

                // Index
                {
                    "IndexLine",
                    pocos => pocos.OfType<Index>().SelectMany(poco1 => poco1.IndexLines)
                        .Where(poco1 => poco1 != null)
                },

                // InventoryClosingReport
                {
                    "InventoryClosingReportLine",
                    pocos => pocos.OfType<InventoryClosingReport>()
                        .SelectMany(poco1 => poco1.InventoryClosingReportBalances)
                        .Where(poco1 => poco1 != null)
                        .SelectMany(poco1 => poco1.InventoryClosingReportLines).Where(poco1 => poco1 != null)
                }
            };
    }
}
