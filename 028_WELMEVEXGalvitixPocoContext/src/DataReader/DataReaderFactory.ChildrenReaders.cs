/*
 * Builds the set of functions that, given any mix of loaded pocos, return their child pocos, so
 * children of each kind can be collected from a batch of parents. Each function handles one parent
 * type and one child collection, picked out with OfType, which drops both other types and null
 * entries from the input. Null children are then filtered out. Some functions also reach
 * grandchildren in one pass, such as the originator of each EFT operation or the values of each
 * lookup under an EnumLookupType.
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
        /// Each function returns a deferred LINQ query, so it reads the parents' collections only
        /// when the caller enumerates it and sees their contents at that moment. For example, one
        /// DepositSlip whose DepositSlipBillDetails holds one detail and one null makes the first
        /// function yield a single detail.
        /// </summary>
        private static IEnumerable<Func<IEnumerable<IPoco>, IEnumerable<IPoco>>> ChildrenReaders()
        {
            // A fresh list is built on every call, so a caller can change its copy without
            // touching other callers.
            return new List<Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>
            {
                pocos => pocos.OfType<DepositSlip>().SelectMany(depositSlip => depositSlip.DepositSlipBillDetails)
                    .Where(depositSlipBillDetail => depositSlipBillDetail != null),
                pocos => pocos.OfType<DepositSlip>().SelectMany(depositSlip => depositSlip.DepositSlipSaleReceipts)
                    .Where(depositSlipSaleReceipt => depositSlipSaleReceipt != null),
                pocos => pocos.OfType<DepositSlip>().SelectMany(depositSlip => depositSlip.TransactionLines)
                    .Where(transactionLine => transactionLine != null),
                pocos => pocos.OfType<DepositSlip>().SelectMany(depositSlip => depositSlip.DepositSlipExternalReceipts)
                    .Where(depositSlipExternalReceipt => depositSlipExternalReceipt != null),
                pocos => pocos.OfType<DepositSlipSetup>().SelectMany(depositSlipSetup => depositSlipSetup.DepositSlipSetupPaymentModes)
                    .Where(depositSlipSetupPaymentMode => depositSlipSetupPaymentMode != null),
                pocos => pocos.OfType<EFT>().SelectMany(eft => eft.EFTOperations)
                    .Where(eftOperation => eftOperation != null)
                    .Select(eftOperation => eftOperation.EFTOriginator)
                    .Where(eftOriginator => eftOriginator != null),
                pocos => pocos.OfType<EFT>().SelectMany(eft => eft.EFTOperations)
                    .Where(eftOperation => eftOperation != null),
                pocos => pocos.OfType<EFT>().SelectMany(eft => eft.EFTOriginators)
                    .Where(eftOriginator => eftOriginator != null),
                pocos => pocos.OfType<EFTFile>().SelectMany(eftFile => eftFile.EFTTransactions)
                    .Where(eftTransaction => eftTransaction != null),
                pocos => pocos.OfType<EnumLookup>().SelectMany(enumLookup => enumLookup.Values)
                    .Where(value => value != null),
                pocos => pocos.OfType<EnumLookupType>().SelectMany(enumLookupType => enumLookupType.EnumLookups)
                    .Where(enumLookup => enumLookup != null)
                    .SelectMany(enumLookup => enumLookup.Values)
                    .Where(value => value != null),
                pocos => pocos.OfType<EnumLookupType>().SelectMany(enumLookupType => enumLookupType.EnumLookups)
                    .Where(enumLookup => enumLookup != null),
                pocos => pocos.OfType<Exercise>().SelectMany(exercise => exercise.Periods)
                    .Where(period => period != null)
            };
        }
    }
}
