using System.Data;
using System.Data.Objects;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules;
using System.Collections.Generic;
using System.Data.SqlClient;
using WELMEVEX.Logging;
using System.Collections.Concurrent;
using Unity;
using System.Collections;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// Bulk operations return validation failures as data instead of throwing, so partial success
    /// is possible.
    /// </summary>
    public interface IBulkBusiness
    {
        /// <summary>
        /// Performs the business validation but doesn't validate data atempting to save it, it can be used to revalidate valid data
        /// at the time of creation.
        /// </summary>
        /// <typeparam name="TPoco">The Poco type</typeparam>
        /// <param name="business">The business component that contains the rule to apply</param>
        /// <param name="validItems">An IEnumerable of validated data</param>
        void BulkCreateByBusinessWhithoutValidation<TPoco>(IEnumerable<TPoco> validItems, IBusiness<TPoco> business, string enterpriseName = null)
            where TPoco : class, IPoco;

        /// <summary>
        /// Validate and create the items given in paramter using the DataTable has intermediary.
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="items"></param>
        System.Collections.Generic.IEnumerable<ValidationData> BulkCreate<TPoco>(IEnumerable<TPoco> items)
            where TPoco : class, IPoco;

        /// <summary>
        /// Validate and create the items given in paramter using a given business component.
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="items"></param>
        /// <param name="business"></param>
        System.Collections.Generic.IEnumerable<ValidationData> BulkCreateByBusiness<TPoco>(IBusiness<TPoco> business, IEnumerable<TPoco> items)
            where TPoco : class, IPoco;

        /// <summary>
        /// Validate and create the items given in paramter using a given business component and BulkCopyOptions.
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="validItems"></param>
        /// <param name="business"></param>
        /// <param name="bulkCopyOptions"></param>
        void BulkCreateByBusinessWithOptions<TPoco>(IEnumerable<TPoco> validItems, IBusiness<TPoco> business, SqlBulkCopyOptions bulkCopyOptions, string enterpriseName = null)
            where TPoco : class, IPoco;
    }
}
