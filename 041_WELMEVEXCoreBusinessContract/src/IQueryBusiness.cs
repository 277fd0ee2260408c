using System;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// Describe the business of query methods.
    /// This is the non typed interface.
    /// </summary>
    public interface IQueryBusiness
    {
        /// <summary>
        /// Return a new instance of the Poco related to the IQueryBusiness component.
        /// </summary>
        /// <returns></returns>
        IPoco GetNewPoco();

        /// <summary>
        /// Query and return an IEnumerable of the Poco.
        /// </summary>
        /// <param name="queryParametersData"></param>
        /// <returns></returns>
        IEnumerable<IPoco> Read(QueryParametersData queryParametersData);

        /// <summary>
        /// Query and return an IEnumerable of the Poco with cache.
        /// </summary>
        /// <param name="queryParametersData"></param>
        /// <returns></returns>
        IEnumerable<IPoco> ReadInCache(QueryParametersData queryParametersData);

        /// <summary>
        /// Query the database and return a total count of items matching those parameters.
        /// </summary>
        /// <param name="queryParametersData"></param>
        /// <returns></returns>
        int GetItemCount(QueryParametersData queryParametersData);

        /// <summary>
        /// Query the database and return the total count of items matching those parameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        int QueryItemCount(QueryItemsParameters queryParameters);

        /// <summary>
        /// Query the database and return an IEnumerable of IPocos matching those parameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        IEnumerable<IPoco> QueryItems(QueryItemsParameters queryParameters);

        /// <summary>
        /// Query the database and return an IEnumerable of the different groups pair value matching those parameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        IEnumerable<GroupValueCountPair> QueryGroups(QueryGroupParameters queryParameters);

        /// <summary>
        /// Query the database and return a List of the GUIDs matching those parameters.
        /// </summary>
        /// <param name="queryParametersData"></param>
        /// <param name="pageSize">The size of page to handle</param>
        /// <param name="hasStart">Hold whom has previous page</param>
        /// <param name="hasEnd">Hold whom has next page</param>
        /// <returns></returns>
        List<Guid> GetGuids(QueryParametersData queryParametersData, int pageSize, out bool hasStart, out bool hasEnd);

        /// <summary>
        /// Query the database and return a List of the GUIDs matching those parameters.
        /// </summary>
        /// <param name="id">The id of the Poco has a reference</param>
        /// <param name="queryParametersData"></param>
        /// <param name="pageSize">The size of page to handle</param>
        /// <param name="hasStart">Hold whom has previous page</param>
        /// <param name="hasEnd">Hold whom has next page</param>
        /// <returns></returns>
        List<Guid> GetGuidsById(Guid id, QueryParametersData queryParametersData, int pageSize, out bool hasStart, out bool hasEnd);
    }

    /// <summary>
    /// Describe the business of query methods.
    /// This is the typed interface.
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public interface IQueryBusiness<TPoco> : IQueryBusiness
    {
        /// <summary>
        /// Return a new instance of the Poco related to the IQueryBusiness component.
        /// </summary>
        /// <returns></returns>
        new TPoco GetNewPoco();

        /// <summary>
        /// Query and return an IEnumerable of the Poco.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        IEnumerable<TPoco> Read(QueryParameters<TPoco> queryParameters);

        /// <summary>
        /// Query and return an IEnumerable of the Poco with cache.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        IEnumerable<TPoco> ReadInCache(QueryParameters<TPoco> queryParameters);

        /// <summary>
        /// Query the database and return a total count of items matching those parameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        int GetItemCount(QueryParameters<TPoco> queryParameters);

        /// <summary>
        /// Query the database and return the total count of items matching those parameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        new int QueryItemCount(QueryItemsParameters queryParameters);

        /// <summary>
        /// Query the database and return an IEnumerable of IPocos matching those parameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        new IEnumerable<TPoco> QueryItems(QueryItemsParameters queryParameters);

        /// <summary>
        /// Query the database and return an IEnumerable of the different groups pair value matching those parameters.
        /// </summary>
        /// <param name="queryParameters"></param>
        /// <returns></returns>
        new IEnumerable<GroupValueCountPair> QueryGroups(QueryGroupParameters queryParameters);

        /// <summary>
        /// Query the database and return a List of the GUIDs matching those parameters.
        /// </summary>
        /// <param name="navigationParameters"></param>
        /// <param name="pageSize">The size of page to handle</param>
        /// <param name="hasStart">Hold whom has previous page</param>
        /// <param name="hasEnd">Hold whom has next page</param>
        /// <returns></returns>
        List<Guid> GetGuids(NavigationParameters<TPoco> navigationParameters, int pageSize, out bool hasStart, out bool hasEnd);

        /// <summary>
        /// Query the database and return a List of the GUIDs matching those parameters.
        /// </summary>
        /// <param name="id">The id of the Poco has a reference</param>
        /// <param name="navigationParameters"></param>
        /// <param name="pageSize">The size of page to handle</param>
        /// <param name="hasStart">Hold whom has previous page</param>
        /// <param name="hasEnd">Hold whom has next page</param>
        /// <returns></returns>
        List<Guid> GetGuidsById(Guid id, NavigationParameters<TPoco> navigationParameters, int pageSize, out bool hasStart, out bool hasEnd);

        /// <summary>
        /// Query the database and return the Poco that matches the Guid
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        TPoco FindFromId(Guid Id);
    }
}
