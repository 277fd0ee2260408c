/*
 * Inserts a batch of POCOs in bulk in four steps: each item runs the business's OnBeforeCreate
 * hook, then model validation, then the business's create rules, and the remaining items are
 * turned into per-type data readers and written with SQL bulk copy before OnAfterCreate runs on
 * each. Errors from every step are collected in one ConcurrentBag and returned. An item that fails
 * a step is dropped from all later steps. The container supplies the business, the data reader
 * factory, the connection provider and the bulk copy writer, and only a business deriving from
 * BusinessBase gets the hooks and the rule step.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using Unity;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.QuaneNex.Business.Contract;
using WELMEVEX.Core.QuaneNex.Provider.Common;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules;

namespace WELMEVEX.Core.Business
{
    public class BulkBusiness : IBulkBusiness
    {
        readonly IUnityContainer _container;

        public BulkBusiness(IUnityContainer container)
        {
            _container = container;
        }

        public virtual IEnumerable<ValidationData> BulkCreate<TPoco>(IEnumerable<TPoco> items) where TPoco : class, IPoco
        {
            // Resolves the business registered in the container for TPoco, so callers need not
            // supply one.
            IBusiness<TPoco> business = _container.Resolve<IBusiness<TPoco>>();
            return BulkCreateByBusiness(business, items);
        }

        public virtual IEnumerable<ValidationData> BulkCreateByBusiness<TPoco>(IBusiness<TPoco> pocoBusiness, IEnumerable<TPoco> items) where TPoco : class, IPoco
        {

            // A list is used as it is; any other sequence is materialised once so it is not
            // enumerated again.
            List<TPoco> preparedItems = items as List<TPoco> ?? items.ToList();
            var onBeforeCreatePreparedItems = new List<TPoco>();
            var business = pocoBusiness as BusinessBase<TPoco>;
            var returnErrors = new ConcurrentBag<ValidationData>();

            var migrationAware = business as IMigrationAware;
            if (migrationAware != null)
            {
                migrationAware.IsMigrationMode = true;
            }

            // perform all the queries before the complex validation and migration

            if (business != null)
            {

                int i = 0;

                foreach (TPoco item in preparedItems)
                {
                    try
                    {
                        // An item whose hook throws is left out of onBeforeCreatePreparedItems, so
                        // it skips validation and insertion; a WarningException is reported as
                        // non-fatal and any other exception as fatal.
                        business.OnBeforeCreate(item);
                        onBeforeCreatePreparedItems.Add(item);
                    }
                    catch (System.Exception e)
                    {
                        var error = new ValidationData
                        {
                            ErrorMessage = e.Message,
                            EntityId = item.Id,
                            EntityTypeName = typeof(TPoco).FullName,
                            IsFatal = !(e is WarningException),
                        };
                        returnErrors.Add(error);
                    }
                    // Pending changes are saved and the business cleaned every 1000 items; with
                    // 2500 items that happens after items 1000 and 2000, and the final call below
                    // saves the last 500.
                    if (++i % 1000 == 0)
                    {
                        business.SaveChanges();
                        business.Clean();
                    }
                }

                business.SaveChanges();
                business.Clean();
            }

            var validItems = new ConcurrentBag<TPoco>();

            // Only items that passed OnBeforeCreate are validated here; those that pass go into
            // validItems, which feeds the rule step.
            IBulkValidator<TPoco> bulkValidator = new BulkModelValidator<TPoco>();
            bulkValidator.PerformValidation(onBeforeCreatePreparedItems, validItems, returnErrors);

            var validItems2 = new ConcurrentBag<TPoco>();

            if (business != null)
            {
                IBulkValidator<TPoco> bulkValidator2 = new BusinessRuleValidator<TPoco>(business.GetBusinessRules(OperationType.Create));
                bulkValidator2.PerformValidation(validItems, validItems2, returnErrors);
            }

            BulkCreateByBusinessWhithoutValidation(validItems2, business);

            return returnErrors;
        }

        public void BulkCreateByBusinessWhithoutValidation<TPoco>(IEnumerable<TPoco> validItems, IBusiness<TPoco> business, string enterpriseName = null)
            where TPoco : class, IPoco
        {
            // CheckConstraints makes the server check constraints during the copy, TableLock takes
            // a bulk update table lock, and FireTriggers runs the tables' insert triggers.
            var bulkCopyOptions = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.TableLock | SqlBulkCopyOptions.FireTriggers;
            BulkCreateByBusinessWithOptions(validItems, business, bulkCopyOptions, enterpriseName);
        }

        public void BulkCreateByBusinessWithOptions<TPoco>(IEnumerable<TPoco> validItems, IBusiness<TPoco> business, SqlBulkCopyOptions bulkCopyOptions, string enterpriseName = null)
            where TPoco : class, IPoco
        {
            var dataReaderByType = new ConcurrentDictionary<System.Type, IBAFDataReader>();
            var dataReaderFactory = _container.Resolve<IDataReaderFactory>();

            // Each entry pairs a table type with a function that extracts that type's objects from
            // the items.
            var enumerables = dataReaderFactory.GetEnumerables(validItems);
            var connectionProvider = _container.Resolve<IEnterpriseConnectionProvider>();

            //first stage: convert poco to IDataReader
            Parallel.ForEach(
                enumerables,
                () => dataReaderFactory,
                (tuple, loopState, idataReaderFactory) =>
                {
                    var type = tuple.Item1;
                    var func = tuple.Item2;
                    var enumerable = func(validItems);
                    IBAFDataReader idr = idataReaderFactory.GetDataReader(type);
                    enumerable.ForEach(idr.AddPoco);
                    // If another worker already stored a reader for this type, this batch's
                    // objects are appended to that reader and the new reader is discarded.
                    dataReaderByType.AddOrUpdate(type, t => idr, (t, existing) =>
                    {
                        enumerable.ForEach(existing.AddPoco);
                        return existing;
                    });
                    return idataReaderFactory;
                },
                (idataReaderFactory) => { /* nothing to do */ });
            //second stage: WriteToServer by Type
            IEnumerable<System.Type> types = dataReaderFactory.GetUpdateOrderFor<TPoco>();
            using (IBulkCopy bulkCopy = _container.Resolve<IBulkCopy>())
            {
                foreach (System.Type type in types)
                {
                    bulkCopy.WriteToServer(type.Name, dataReaderByType[type], connectionProvider.GetConnectionString(enterpriseName), bulkCopyOptions);
                }
            }
            // OnAfterCreate runs only after every table has been written.
            var businessTyped = business as BusinessBase<TPoco>;
            if (businessTyped != null)
            {
                foreach (TPoco item in validItems)
                {
                    businessTyped.OnAfterCreate(item);
                }
            }
        }
    }
}
