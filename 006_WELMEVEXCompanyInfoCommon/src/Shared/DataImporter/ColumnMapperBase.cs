/*
 * Keeps an ordered list of column-name and setter-action pairs that subclasses register and an
 * importer reads back through ColumnsMapping.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
    public abstract class ColumnMapperBase<TPoco>
    {

        /// <summary>
        /// A list rather than a dictionary, so registration order is kept and the same column name
        /// may be registered more than once.
        /// </summary>
        private readonly List<KeyValuePair<string, Action<TPoco, DataRow, string>>> columns;

        public ColumnMapperBase()
        {
            columns = new List<KeyValuePair<string, Action<TPoco, DataRow, string>>>();
        }

        public void RegisterColumnMapping(string columnName, Action<TPoco, DataRow, string> action)
        {
            columns.Add(new KeyValuePair<string, Action<TPoco, DataRow, string>>(columnName, action));
        }

        public IEnumerable<KeyValuePair<string, Action<TPoco,DataRow,string>>> ColumnsMapping
        {
            get
            {
                return columns;
            }
        }

    }
}
