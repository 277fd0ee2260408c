using WELMEVEX.CompanyInfo.Common.Shared.Properties;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public static class DataImportResultExtensions
    {
        public static void AddValidationError(this DataImportResult importResult, int rowIndex, string message)
        {
            importResult.AddValidationError(rowIndex, message, null, null);
        }

        public static void AddValidationError(this DataImportResult importResult, int rowIndex, string message, Type EntityType)
        {
            importResult.AddValidationError(rowIndex, message, EntityType, null);
        }

        public static void AddValidationError(this DataImportResult importResult, int rowIndex, string message, Type EntityType, Guid? entityId)
        {
            // Errors are grouped per row; repeated errors for the same row go into one entry
            // rather than creating duplicates.
            var importInfo = importResult.Errors.FirstOrDefault(info => info.RowIndex == rowIndex);
            var valInfo = new ValidationData();

            //Initialize row info if it's a new one
            if (importInfo == null)
            {
                importInfo = new DataImportInfo();
                importInfo.RowIndex = rowIndex;
                importResult.Errors.Add(importInfo);
            }

            //Manage guid if entity is known
            if (EntityType != null)
            {
                valInfo.EntityTypeName = EntityType.FullName;
            }
            if (entityId != null)
            {
                valInfo.EntityId = entityId.Value;
            }

            valInfo.ErrorMessage = message;
            importInfo.ValidationErrors.Add(valInfo);
        }
        
        /// <summary>
        /// The row index is the row's position in its table, found by a linear search.
        /// </summary>
        public static void AddValidationError(this DataImportResult importResult, DataRow row, string message)
        {
            int rowIndex = row.Table.Rows.IndexOf(row);
            importResult.AddValidationError(rowIndex, message);
        }

        public static void AddInvalidColumnValueError(this DataImportResult importResult, DataRow row, string columnName)
        {
            importResult.AddValidationError(row, string.Format(Resources.A0411M016_ImportationInvalidColumn, row[columnName], columnName));
        }

        /// <summary>
        /// Mange all the DataImportItems and the ValidationData errors and store the result in a DataImportResult object.
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="importResult">The import result.</param>
        /// <param name="items">Items sent to the import.</param>
        /// <param name="errors">Validation errors returned from the import process.</param>
        public static void ManageErrors<TPoco>(this DataImportResult importResult, IEnumerable<DataImportItem<TPoco>> items, IEnumerable<ValidationData> errors)
            where TPoco : IPoco
        {
            // Deferred query; it is enumerated again by each count below, so the graph state is
            // read at that time.
            var pocos = items.Select(x => x.Item);

            foreach (var e in errors)
            {
                // Errors whose EntityId matches no imported item are not reported against a row
                // but still reduce the counts below.
                var item = items.FirstOrDefault(x => x.Item.Id == e.EntityId);

                if (item != null)
                {
                    importResult.AddValidationError(item.RowIndex, e.ErrorMessage, typeof(TPoco));
                }
            }

            //Merge pocos sent to import in order to extract updated count out of all errors returned by import process
            importResult.UpdatedCount = pocos.Where(x => x.GetGraphState() == ObjectState.Modified).Select(x => x.Id)
                .Except(errors.Select(x => x.EntityId)).Count();

            //Merge pocos sent to import in order to extract inserted count out of all errors returned by import process
            importResult.InsertedCount = pocos.Where(x => x.GetGraphState() == ObjectState.New).Select(x => x.Id)
                .Except(errors.Select(x => x.EntityId)).Count();
        }
    }
}
