using WELMEVEX.CompanyInfo.Common.Shared.DataImporter;
using WELMEVEX.CompanyInfo.Common.Shared.Properties;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public static class DataRowExtension
    {
        /// <summary>
        /// On a conversion error this returns false, not defaultValue, after recording the error.
        /// </summary>
        public static bool GetBool(this DataRow row, string columnName, DataImportResult importResult, bool defaultValue = false)
        {
            var currentValue = row[columnName];
            bool ret = false;

            try
            {
                ret = currentValue.GetBool(defaultValue);
            }
            catch (DataImporterConvertException)
            {
                importResult.AddValidationError(row.Table.Rows.IndexOf(row), string.Format(Resources.A0411M016_ImportationInvalidColumn, currentValue, row.GetColumnTitle(columnName)));
            }

            return ret;
        }

        /// <summary>
        /// Gets a <see cref="decimal"/> value stored under the specified column name. The method also adds an error into the importResult if value is null or invalid.
        /// </summary>
        /// <param name="row">The data row.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="importResult">The import result to which error should be pushed to.</param>
        /// <returns>The decimal value stored under the specified column name.</returns>
        public static decimal? GetNullableDecimal(this DataRow row, string columnName, DataImportResult importResult, decimal? defaultValue = default)
        {
            var currentValue = row[columnName];
            // On a conversion error this returns null after recording the error; the default
            // applies only to empty values.
            decimal? ret = null;

            try
            {
                ret = currentValue.GetNullableDecimal(defaultValue);
            }
            catch (DataImporterConvertException)
            {
                importResult.AddValidationError(row.Table.Rows.IndexOf(row), string.Format(Resources.A0411M016_ImportationInvalidColumn, currentValue, row.GetColumnTitle(columnName)));
            }

            return ret;
        }

        public static decimal GetDecimal(this DataRow row, string columnName, DataImportResult importResult, decimal defaultValue = 0M)
        {
            var currentValue = row[columnName];
            // On a conversion error this returns zero, not defaultValue, after recording the
            // error.
            decimal ret = default;

            try
            {
                ret = currentValue.GetDecimal(defaultValue);
            }
            catch (DataImporterConvertException)
            {
                importResult.AddValidationError(row.Table.Rows.IndexOf(row), string.Format(Resources.A0411M016_ImportationInvalidColumn, currentValue, row.GetColumnTitle(columnName)));
            }

            return ret;
        }

        /// <summary>
        /// Gets a <see cref="long"/> value stored under the specified column name. The method also adds an error into the importResult if value is null or invalid.
        /// </summary>
        /// <param name="row">The data row.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="importResult">The import result to which error should be pushed to.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The long value stored under the specified column name.</returns>
        public static long? GetNullableLong(this DataRow row, string columnName, DataImportResult importResult, long? defaultValue = default)
        {
            var currentValue = row[columnName];
            // On a conversion error this returns null after recording the error.
            long? ret = null;

            try
            {
                ret = currentValue.GetNullableLong(defaultValue);
            }
            catch (DataImporterConvertException)
            {
                importResult.AddValidationError(row.Table.Rows.IndexOf(row), string.Format(Resources.A0411M016_ImportationInvalidColumn, currentValue, row.GetColumnTitle(columnName)));
            }

            return ret;
        }

        /// <summary>
        /// Gets the column title.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <returns></returns>
        public static string GetColumnTitle(this DataRow row, string columnName)
        {
            string ret;

            // Falls back to the raw column name when the table has no title mapped for it.
            if (row.Table.TitleByColumnName.ContainsKey(columnName))
            {
                ret = row.Table.TitleByColumnName[columnName];
            }
            else
            {
                ret = columnName;
            }

            return ret;
        }
    }
}
