/*
 * Sets up a shared ReaderTool and uses it to load lists of entities by SQL object kind. Init must
 * run first: it builds the single ReaderTool that every other member here reads from the
 * _readerTool field, and Dispose releases that tool's reader context. GetPocoListOf maps each
 * supported ESqlObjects value to a reader type and a projection lambda. The reader loads root
 * entities for the given data source and id, and the lambda narrows them to the requested child
 * entities. Kinds with no case fall through to an empty sequence.
 */
using WELMEVEX.Galvitix.DataSourceProvider.DataReader;
using WELMEVEX.Galvitix.PocoContext.PocoContext;
using WELMEVEX.Galvitix.PocoContext.ReaderPocoContext;
using WELMEVEX.Galvitix.PocoContext.ReaderPocoContext.Context;
using WELMEVEX.CE.Core.Enums;
using WELMEVEX.Core.Enums;
using WELMEVEX.Core.ExpressionAdapter;
using WELMEVEX.Core.Extensions;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {       
        /// <summary>
        /// Holds the reader state set up by Init and stays null until Init runs.
        /// GetConnectionStrings, GetNewPocoContext, ChangeConnectionString and GetPocoListOf throw
        /// NullReferenceException if called before Init, while Dispose checks for null and does
        /// nothing.
        /// </summary>
        private ReaderTool _readerTool;

        //-----------------------------------------------------------------
        public void Init(PocoInitializer _pPocoInitializer, 
                         PocoCaller _pPocoCaller,
                         bool _pWithLink)
        { 

            // Calling Init again swaps in a fresh tool. The previous tool's context is not
            // disposed here, and Dispose only reaches the current one.
            _readerTool = new ReaderTool(_pPocoInitializer, _pPocoCaller, _pWithLink);
        }

        //-----------------------------------------------------------------
        public List<string> GetConnectionStrings()
        {
            // Delegates straight to the reader tool and returns its list as is.
            return _readerTool.GetConnectionStrings();
        }

        //-----------------------------------------------------------------
        public IReaderPocoContext GetNewPocoContext()
        {
            // Returns whatever the tool's ReaderPocoContext property yields. Dispose disposes the
            // object this same property yields when Dispose runs.
            return _readerTool.ReaderPocoContext;
        }

        //-----------------------------------------------------------------
        public void ChangeConnectionString(string _pConnectionString)
        {
            // The tool takes the new connection string, and later loads through GetPocoListOf go
            // through that same tool.
            _readerTool.ChangeConnectionString(_pConnectionString);
        }

        /// <summary>
        /// _pDataSource and _pId pick which root entities the reader loads, and _pType picks the
        /// reader and the projection. _pExpr, with the join and null-test modes, is forwarded
        /// unchanged to every load. For example, _pType = _act__TransactionLine loads
        /// AccountingTransaction roots with PocoTransaction_Reader and returns the non-null lines
        /// of every loaded transaction.
        /// </summary>
        public IEnumerable<IPoco> GetPocoListOf(EDataSource _pDataSource, long _pId, ESqlObjects _pType, int _pMaxCount, ObjectExpression? _pExpr, Enums.ETypeJoin _pETypeJoin, Enums.ETypeTestNull _pETypeTestNull)
        {
            // The visitor only runs when a filter expression was passed. With a null _pExpr no
            // visitor is built, and the loads below receive the null value.
            if (_pExpr.HasValue)
            {
                ExpressionJoinVisitor<IPoco> visitor = new ExpressionJoinVisitor<IPoco>(_pExpr.Value,
                                                                                        _pETypeJoin,
                                                                                        _pETypeTestNull);

                // Visit walks the expression with the same join and null-test modes that are later
                // handed to GenericLoadResult.
                visitor.Visit();
            }

            // Fallback for any _pType that has no case below, so callers get an empty sequence
            // rather than null.
            IEnumerable<IPoco> _vResult = Enumerable.Empty<IPoco>();

            // Every case returns directly, so no case breaks out of the switch. Each case names
            // the reader for the aggregate that owns the requested kind, plus a lambda from the
            // loaded roots to the wanted objects. OfType also drops null roots and roots of other
            // types before any property is read.
            switch (_pType)
            {
                // Expression is a single reference per account, so Select is used and accounts
                // without one are filtered out.
                case ESqlObjects._dat__Expression:
                    return _readerTool.GenericLoadResult<PocoAccount_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                    s => s.OfType<Account>()
                                                                                          .Select(_pAccount => _pAccount.Expression)
                                                                                          .Where(_pExpression => _pExpression != null),
                                                                                    _pExpr, _pETypeJoin, _pETypeTestNull);
                // Flattens the DescriptionOFXes of every account into one sequence. SelectMany
                // keeps the order of the accounts and, within each account, the order of its
                // collection.
                case ESqlObjects._util__DescriptionOFX:
                    return _readerTool.GenericLoadResult<PocoAccount_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                    s => s.OfType<Account>()
                                                                                          .SelectMany(_pAccount => _pAccount.DescriptionOFXes)
                                                                                          .Where(_pDescriptionOFX => _pDescriptionOFX != null),
                                                                                    _pExpr, _pETypeJoin, _pETypeTestNull);
                // Lines come from each account's OwnerAllocationLines collection, so a line listed
                // by two accounts appears twice.
                case ESqlObjects._act__AllocationLine :
                    return _readerTool.GenericLoadResult<PocoAccount_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                    s => s.OfType<Account>()
                                                                                          .SelectMany(_pAccount => _pAccount.OwnerAllocationLines)
                                                                                          .Where(_pAllocationLine => _pAllocationLine != null),
                                                                                    _pExpr, _pETypeJoin, _pETypeTestNull);
                // Identity projection: the loaded accounts are returned as they are, without the
                // OfType filter the other cases apply.
                case ESqlObjects._dat__Account :
                    return _readerTool.GenericLoadResult<PocoAccount_Reader, IPoco>(_pDataSource, _pId, _pType, s => s, _pExpr, _pETypeJoin, _pETypeTestNull);
                // Columns are reached through their AccountColumnSet parents, so this loads column
                // sets rather than columns.
                case ESqlObjects._ac__AccountingColumn :
                    return _readerTool.GenericLoadResult<PocoAccountColumnSet_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                             s => s.OfType<AccountColumnSet>()
                                                                                                   .SelectMany(_pAccountColumnSet => _pAccountColumnSet.AccountingColumns)
                                                                                                   .Where(_pAccountingColumn => _pAccountingColumn != null),
                                                                                             _pExpr, _pETypeJoin, _pETypeTestNull);
                // Budgets are reached through their AccountingBudgetScenario, flattened across all
                // loaded scenarios.
                case ESqlObjects._ac__AccountingBudget :
                    return _readerTool.GenericLoadResult<PocoAccountingBudgetScenario_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                                     s => s.OfType<AccountingBudgetScenario>()
                                                                                                           .SelectMany(_pScenario => _pScenario.AccountingBudgets)
                                                                                                           .Where(_pAccountingBudget => _pAccountingBudget != null),
                                                                                                     _pExpr, _pETypeJoin, _pETypeTestNull);
                // A periodic amount source can hang off a column as its destination or as its
                // source. Two loads with identical arguments therefore run, one for each
                // reference.
                case ESqlObjects._ac__PeriodicAmountSource :
                    IEnumerable<IPoco> _vDestinationSources = _readerTool.GenericLoadResult<PocoAccountingColumn_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                                                              s => s.OfType<AccountingColumn>()
                                                                                                                                    .Select(_pAccountingColumn => _pAccountingColumn.DestinationPeriodicAmountSource)
                                                                                                                                    .Where(_pSource => _pSource != null),
                                                                                                                              _pExpr, _pETypeJoin, _pETypeTestNull);

                    // Same load as above, reading the SourcePeriodicAmountSource side instead.
                    IEnumerable<IPoco> _vSourceSources = _readerTool.GenericLoadResult<PocoAccountingColumn_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                                                         s => s.OfType<AccountingColumn>()
                                                                                                                               .Select(_pAccountingColumn => _pAccountingColumn.SourcePeriodicAmountSource)
                                                                                                                               .Where(_pSource => _pSource != null),
                                                                                                                         _pExpr, _pETypeJoin, _pETypeTestNull);

                    // Destination-side sources come first, then source-side ones. Concat does not
                    // merge equal items, so an object reached through both references appears once
                    // per reference.
                    return _vDestinationSources.Concat(_vSourceSources);
                // Identity projection over the loaded transactions, as for accounts.
                case ESqlObjects._act__AccountingTransaction:
                    return _readerTool.GenericLoadResult<PocoTransaction_Reader, IPoco>(_pDataSource, _pId, _pType, s => s, _pExpr, _pETypeJoin, _pETypeTestNull);
                // Lines of all loaded transactions, flattened in transaction order.
                case ESqlObjects._act__TransactionLine:
                    return _readerTool.GenericLoadResult<PocoTransaction_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                        s => s.OfType<AccountingTransaction>()
                                                                                              .SelectMany(_pTransaction => _pTransaction.TransactionLines)
                                                                                              .Where(_pTransactionLine => _pTransactionLine != null),
                                                                                        _pExpr, _pETypeJoin, _pETypeTestNull);
                // Two-step navigation: Contact is a single reference, so null contacts are removed
                // before SelectMany reads Addresses. Without that filter, a transaction with no
                // contact would throw NullReferenceException inside the lambda.
                case ESqlObjects._pty__Address:
                    return _readerTool.GenericLoadResult<PocoTransaction_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                        s => s.OfType<AccountingTransaction>()
                                                                                              .Select(_pTransaction => _pTransaction.Contact)
                                                                                              .Where(_pContact => _pContact != null)
                                                                                              .SelectMany(_pContact => _pContact.Addresses)
                                                                                              .Where(_pAddress => _pAddress != null),
                                                                                        _pExpr, _pETypeJoin, _pETypeTestNull);
                // Same path as for addresses, ending at the contact's Phones collection.
                case ESqlObjects._pty__Phone:
                    return _readerTool.GenericLoadResult<PocoTransaction_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                        s => s.OfType<AccountingTransaction>()
                                                                                              .Select(_pTransaction => _pTransaction.Contact)
                                                                                              .Where(_pContact => _pContact != null)
                                                                                              .SelectMany(_pContact => _pContact.Phones)
                                                                                              .Where(_pPhone => _pPhone != null),
                                                                                        _pExpr, _pETypeJoin, _pETypeTestNull);
                // Contacts are returned once per transaction that references them, so a contact
                // shared by several transactions repeats in the result.
                case ESqlObjects._pty__Contact:
                    return _readerTool.GenericLoadResult<PocoTransaction_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                        s => s.OfType<AccountingTransaction>()
                                                                                              .Select(_pTransaction => _pTransaction.Contact)
                                                                                              .Where(_pContact => _pContact != null),
                                                                                        _pExpr, _pETypeJoin, _pETypeTestNull);
                // Components are reached through their Activity parents and flattened across all
                // loaded activities.
                case ESqlObjects._com__ActivityComponent :
                    return _readerTool.GenericLoadResult<PocoActivity_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                     s => s.OfType<Activity>()
                                                                                           .SelectMany(_pActivity => _pActivity.ActivityComponents)
                                                                                           .Where(_pActivityComponent => _pActivityComponent != null),
                                                                                     _pExpr, _pETypeJoin, _pETypeTestNull);

                // Activity budgets are reached through ActivityBudgetScenario, mirroring the
                // accounting budget case with a different reader.
                case ESqlObjects._com__ActivityBudget:
                    return _readerTool.GenericLoadResult<PocoActivityBudgetScenario_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                                   s => s.OfType<ActivityBudgetScenario>()
                                                                                                         .SelectMany(_pScenario => _pScenario.ActivityBudgets)
                                                                                                         .Where(_pActivityBudget => _pActivityBudget != null),
                                                                                                   _pExpr, _pETypeJoin, _pETypeTestNull);

                // Segment types are reached through ActivitySetup, so the loaded roots are setups.
                case ESqlObjects._com__ActivitySegmentType:
                    return _readerTool.GenericLoadResult<PocoActivitySetup_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                          s => s.OfType<ActivitySetup>()
                                                                                                .SelectMany(_pActivitySetup => _pActivitySetup.ActivitySegmentTypes)
                                                                                                .Where(_pActivitySegmentType => _pActivitySegmentType != null),
                                                                                          _pExpr, _pETypeJoin, _pETypeTestNull);

                // Goes through the AP setup's APControlAccounts link objects to their
                // ControlAccount. Nulls are dropped at both levels: the link and the account it
                // points to.
                case ESqlObjects._acb__ControlAccount:
                    return _readerTool.GenericLoadResult<PocoAPAccountingSetup_Reader, IPoco>(_pDataSource, _pId, _pType,
                                                                                              s => s.OfType<APAccountingSetup>()
                                                                                                    .SelectMany(_pAPAccountingSetup => _pAPAccountingSetup.APControlAccounts)
                                                                                                    .Where(_pAPControlAccount => _pAPControlAccount != null)
                                                                                                    .Select(_pAPControlAccount => _pAPControlAccount.ControlAccount)
                                                                                                    .Where(_pControlAccount => _pControlAccount != null),
                                                                                              _pExpr, _pETypeJoin, _pETypeTestNull);
            }

            // Reached only when no case matched _pType, and it returns the empty sequence set
            // above.
            return _vResult;
        }

        /// <summary>
        /// Releases the reader context by casting it to IPocoContext, and that cast throws
        /// InvalidCastException if the context does not implement the interface. Before Init
        /// nothing is disposed. _readerTool stays set afterwards, so a second call disposes the
        /// context again.
        /// </summary>
        public void Dispose()
        {
            if(_readerTool != null)
            {
                ((IPocoContext)_readerTool.ReaderPocoContext).Dispose();
            }
        }
    }
}
