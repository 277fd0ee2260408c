/*
 * Imports rows of a table into entities of one type: each row is matched to an existing entity or
 * a new one is created, the registered column actions are applied, and each row ends up in Items,
 * RejectedItems or UnchangedItems. A subclass supplies the column mappings, the find and create
 * lookups and the saving, while ColumnsDefinitions must be set before Import. Format decides the
 * save behaviour, and that behaviour decides whether rows may update existing entities, create new
 * ones or both. MapRows rebuilds all result lists on each call, and Save and
 * ManageValidationErrors then work on Items and ImportResult from the last run.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.ObjectBuilder2;
using Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
    public abstract class DataImporterBase<TPoco> : IDataImporter where TPoco : class, IPoco
    {
        private readonly ImportFormat m_DefaultFormat;

        /// <summary>
        /// Column actions in registration order; MapRows runs them in this order for each row, and
        /// duplicate column names are kept and each runs.
        /// </summary>
        private readonly List<KeyValuePair<string, Action<TPoco, DataRow, string>>> m_MappingByColumnName;

        /// <summary>
        /// Starts as Insert only; the Format setter replaces it whenever a different format
        /// instance is assigned.
        /// </summary>
        private SaveBehavior m_SaveBehaviour = SaveBehavior.Insert;

        public virtual string Id
        {
            get
            {
                return typeof(TPoco).Name;
            }
        }

        public virtual void InitializeParameters()
        {

        }

        /// <summary>
        /// Field order matters: Container is assigned before RegisterColumnMappings, so
        /// OnRegisterColumnMapping can use it, but that override runs inside this base constructor
        /// before any derived constructor body. Parameters is created before InitializeParameters
        /// so an override can fill it, and the parser's lambda reads Format on each use, so later
        /// format changes are seen.
        /// </summary>
        public DataImporterBase(IUnityContainer container)
        {
            Container = container;

            m_MappingByColumnName = new List<KeyValuePair<string, Action<TPoco, DataRow, string>>>();
            RegisterColumnMappings();
            m_DefaultFormat = new ImportFormat();
            // Both flags start false, so Import throws until a subclass sets them to true.
            IsEnabled = false;
            HasWriteAccess = false;
            TypesToUpdate = IPocoExtension.TypesToUpdate<TPoco>().ToList();
            Parameters = new Dictionary<string, object>();
            InitializeParameters();
            ValueParser = new DataImporterValueParser(() => Format);
        }

        private void RegisterColumnMappings()
        {
            OnRegisterColumnMapping();
        }

        private void CheckMandatoryColumns(DataRow row, DataImportResult result, params string[] columnNames)
        {
            foreach (string columnName in columnNames)
            {
                CheckMandatoryColumn(row, result, columnName);
            }
        }

        /// <summary>
        /// The error is tied to the row's position in its table; a cell that is null or empty
        /// counts as missing.
        /// </summary>
        private void CheckMandatoryColumn(DataRow row, DataImportResult result, string columnName)
        {
            string message = Properties.Resources.A0411M017_ColumnIsMandatory;
            int rowIndex = row.Table.Rows.IndexOf(row);

            if (row[columnName].IsNullOrEmpty())
            {
                result.AddValidationError(rowIndex, string.Format(message, row.GetColumnTitle(columnName)));
            }
        }

        private ImportFormat m_Format;

        public ImportFormat Format
        {

            get
            {
                return m_Format;
            }
            set
            {
                // Compares by reference, so assigning the same instance again leaves the save
                // behaviour as it is.
                if (m_Format != value)
                {
                    m_Format = value;

                    //If the new format is the default format, it means there is no format declared. In this case, the saveBehaviour
                    //is reset to its default, which is that Insert is allowed but not update.
                    if (m_Format == m_DefaultFormat)
                    {
                        m_SaveBehaviour = SaveBehavior.Insert;
                    }
                    else
                    {
                        //Otherwise, we must find the saveBehaviour based on the format's IsUpdateOnlyOn flag. The translation to SaveBehavior is as follows:
                        //true = Update; false = Insert | Update
                        if (m_Format.IsUpdateOnlyOn)
                        {
                            m_SaveBehaviour = SaveBehavior.Update;
                        }
                        else
                        {
                            m_SaveBehaviour = SaveBehavior.Insert | SaveBehavior.Update;
                        }
                    }
                }
            }
        }

        public string Name
        {
            get;
            protected set;
        }

        public bool UpdateExistingItems
        {
            get;
            set;
        }

        public bool IsEnabled
        {
            get;
            protected set;
        }

        public Dictionary<string, object> Parameters
        {
            get;
            protected set;
        }

        public bool HasWriteAccess
        {
            get;
            protected set;
        }

        protected IUnityContainer Container { get; set; }

        /// <summary>
        /// Returns false when the format has no field of that name or when the entity is null; for
        /// a new entity it follows IsCreateAllowed, and for any other state it follows
        /// IsUpdateAllowed.
        /// </summary>
        protected bool GetIsMappingEnabled(string columnName, IPoco poco)
        {
            bool value = false;

            ImportFormatField importFormat = Format.ImportFormatFields.FirstOrDefault
                (current => current.Name == columnName);

            if (importFormat != null)
            {
                if (poco != null)
                {
                    if (poco.State == ObjectState.Added)
                    {
                        value = importFormat.IsCreateAllowed;
                    }
                    else
                    {
                        value = importFormat.IsUpdateAllowed;
                    }
                }
            }

            return value;
        }

        protected void Map(string columnName, TPoco poco, Action<TPoco> mapAction)
        {
            if (GetIsMappingEnabled(columnName, poco))
            {
                mapAction(poco);
            }
        }

        /// <summary>
        /// The result is lazy, so the format and entity state are read only when it is enumerated.
        /// </summary>
        protected IEnumerable<DataColumnDefinition> GetMappingEnabledColumns(TPoco poco)
        {
            return ColumnsDefinitions.Columns.Where(current =>
                    this.GetIsMappingEnabled(current.Name, poco));
        }

        protected List<Type> TypesToUpdate { get; set; }
        public bool HandleTransactionScope { get; set; } = false;

        public DataImportResult ImportResult { get; set; }
        public List<DataImportItem<TPoco>> Items { get; set; }
        public List<DataImportItem<TPoco>> RejectedItems { get; set; }
        public List<DataImportItem<TPoco>> UnchangedItems { get; set; }

        public void RegisterColumnMapping(string columnName, Action<TPoco, DataRow, string> action)
        {
            m_MappingByColumnName.Add(new KeyValuePair<string, Action<TPoco, DataRow, string>>(columnName, action));
        }

        protected abstract void OnRegisterColumnMapping();

        public virtual void OnMapRow(DataRow row, TPoco poco)
        {
        }

        /// <summary>
        /// Throws before touching any state when definitions are missing or the importer is
        /// disabled or lacks write access.
        /// </summary>
        public DataImportResult Import(DataTable table)
        {
            if (ColumnsDefinitions == null)
            {
                throw new Exception("ColumnsDefinitions must have a value");
            }

            if (!IsEnabled || !HasWriteAccess)
            {
                throw new Exception(Properties.Resources.A0411M018_CanNotImportDataType);
            }

            this.MapRows(table);
            return ImportResult;
        }

        protected abstract void Save(IEnumerable<DataImportItem<TPoco>> items);

        /// <summary>
        /// Only rows in Items are passed on; rejected and unchanged rows are never saved.
        /// </summary>
        public void Save()
        {
            Save(Items);

        }
        /// <summary>
        /// For each error, LINQ First throws if no item in Items has the error's entity Id. Returns
        /// the Ids of the given entities that have no error, e.g. entities A, B, C with errors on B
        /// yield A and C.
        /// </summary>
        public IEnumerable<Guid> ManageValidationErrors(IEnumerable<TPoco> pocos, IEnumerable<ValidationData> validationErrors)
        {
            foreach (var error in validationErrors)
            {
                var item = Items.First(current => current.Item.Id == error.EntityId);
                ImportResult.AddValidationError(item.RowIndex, error.ErrorMessage, typeof(TPoco));
            }

            // Distinct does not change the result of Contains here; it only shortens the list that
            // Contains searches.
            var validationEntitiesIds = validationErrors.Select(v => v.EntityId).Distinct();
            return pocos.Where(poco => !validationEntitiesIds.Contains(poco.Id)).Select(poco => poco.Id);

        }

        /// <summary>
        /// The row handled just before the current one, after its own gaps were filled; it is reset
        /// at the start of each MapRows run.
        /// </summary>
        private DataRow m_previousRow = null;

        /// <summary>
        /// The first parameter is the previous row and the second is the row being filled. Empty
        /// primary key cells are copied from the previous row, but only for key columns that are in
        /// the format and not marked IgnorePrecedingLine. Because the previous row was itself
        /// filled, values carry down: row 1 key "A", rows 2 and 3 empty gives "A" for both.
        /// </summary>
        private void ManagePrecedingLine(DataRow currentRow, DataRow importedPoco)
        {

            if (Format.UsePrecedingLineIdentifier)
            {
                if (currentRow != null)
                {
                    var precedingLineColumnsDef = ColumnsDefinitions.Columns.Where(cd => cd.IsPrimaryKey
                        && !cd.IgnorePrecedingLine
                        && Format.ImportFormatFields.Any(ff => ff.Name == cd.Name));
                    foreach (var currentDataColumnDef in precedingLineColumnsDef)
                    {
                        if (importedPoco[currentDataColumnDef.Name].IsNullOrEmpty())
                        {
                            importedPoco[currentDataColumnDef.Name] = currentRow[currentDataColumnDef.Name];
                        }
                    }
                }
            }
        }

        public void MapRows(DataTable table)
        {

            // Every call discards the results of any earlier run.
            ImportResult = new DataImportResult();
            Items = new List<DataImportItem<TPoco>>();
            RejectedItems = new List<DataImportItem<TPoco>>();
            UnchangedItems = new List<DataImportItem<TPoco>>();

            bool allowCreate;

            if (Format == null)
            {
                // The default format is built from matching column names and, through the Format
                // setter, sets the save behaviour to Insert only.
                Format = CreateDefaultFormat(table);
            }
            else
            {
                var errors = ValidateFormat(Format);
                if (errors.Any())
                {
                    var sb = new System.Text.StringBuilder();
                    errors.ForEach(current => sb.AppendLine(current.ErrorMessage));
                    throw new Exception(sb.ToString());
                }
            }

            // Field column numbers are 1-based and the index is 0-based, so ColumnNumber 3 maps to
            // index 2. ToDictionary throws on a repeated name, which ValidateFormat reports
            // earlier for explicit formats.
            table.IndexByColumnName = Format.ImportFormatFields.ToDictionary(ff => ff.Name, ff => ff.ColumnNumber - 1);
            table.TitleByColumnName = ColumnsDefinitions.Columns.ToDictionary(ff => ff.Name, ff => ff.Title);

            // Creation needs the Insert flag, a format that is not update-only and at least one
            // field that allows creation.
            if (m_SaveBehaviour.HasFlag(SaveBehavior.Insert) && Format.IsUpdateOnlyOn == false)
            {
                allowCreate = Format.ImportFormatFields.Any(ff => ff.IsCreateAllowed);
            }
            else
            {
                allowCreate = false;
            }

            m_previousRow = null;

            foreach (DataRow row in table.Rows)
            {
                // Any error added while handling this row, whether from mapping, mandatory checks
                // or OnMapRow, raises the count and sends the row to RejectedItems.
                var errorCount = ImportResult.Errors.Count;
                var rowIndex = table.Rows.IndexOf(row);
                // Runs before the lookup so FindOrCreatePoco sees the filled key values.
                ManagePrecedingLine(m_previousRow, row);
                try
                {
                    // A null result, such as no match in update-only mode, skips the row without
                    // adding an error or an item.
                    TPoco poco = FindOrCreatePoco(row, allowCreate);

                    if (poco != null)
                    {
                        foreach (KeyValuePair<string, Action<TPoco, DataRow, string>> currentMapping in m_MappingByColumnName)
                        {
                            string currentColumnName = currentMapping.Key;

                            if (GetIsMappingEnabled(currentColumnName, poco))
                            {
                                string value = row[currentColumnName];

                                // With IgnoreNullValues set, an empty cell leaves the entity's
                                // current value unchanged instead of mapping the empty value.
                                if (!Format.IgnoreNullValues || !value.IsNullOrEmpty())
                                {
                                    try
                                    {
                                        currentMapping.Value(poco, row, value);
                                    }
                                    catch (DataImporterConvertException)
                                    {
                                        // A conversion failure gets the invalid-column message
                                        // naming the value and column title; any other exception
                                        // keeps its own message.
                                        AddDataImporterColumnError(row, value, currentColumnName, typeof(TPoco), poco.Id);
                                    }
                                    catch (Exception ex)
                                    {
                                        ImportResult.AddValidationError(rowIndex, ex.Message, typeof(TPoco), poco.Id);
                                    }
                                }
                            }
                        }

                        // Mandatory columns are checked only for newly created entities, since
                        // updates may leave columns out.
                        if (poco.State == ObjectState.Added)
                        {
                            CheckMandatoryColumns(row, ImportResult, ColumnsDefinitions.Columns.Where(current => current.IsMandatory).Select(current => current.Name).ToArray());
                        }

                        OnMapRow(row, poco);

                        if (ImportResult.Errors.Count == errorCount)
                        {
                            // Only the entity types listed in TypesToUpdate are considered when
                            // deciding whether anything changed.
                            if (poco.GetGraphState(this.TypesToUpdate.ToArray()) != ObjectState.Unchanged)
                            {
                                var existing = Items.FirstOrDefault(current => current.Item.Id == poco.Id);

                                // Without UpdateExistingItems, a repeated entity Id is added again
                                // as a separate item; with it, the existing item keeps its place
                                // and only takes the later row index.
                                if ((!UpdateExistingItems || existing == null))
                                {
                                    Items.Add(new DataImportItem<TPoco>(poco, rowIndex));
                                }
                                else if (UpdateExistingItems && existing != null)
                                {
                                    existing.RowIndex = rowIndex;
                                }
                            }
                            else
                            {
                                UnchangedItems.Add(new DataImportItem<TPoco>(poco, rowIndex));
                            }

                        }
                        else
                        {
                            RejectedItems.Add(new DataImportItem<TPoco>(poco, rowIndex));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the lookup or from the mandatory check or OnMapRow is
                    // recorded against the row without an entity, and the loop goes on with the
                    // next row.
                    ImportResult.AddValidationError(rowIndex, ex.Message);
                }
                // Set even when the row failed, so the next row can still copy keys from it.
                m_previousRow = row;
            }
        }

        public IDataImporterValueParser ValueParser { get; set; }

        protected void AddDataImporterColumnError(DataRow row, string value, string columnName)
        {
            AddDataImporterColumnError(row, value, columnName, null, null);
        }

        protected void AddDataImporterColumnError(DataRow row, string value, string columnName, Type entityType, Guid? entityId)
        {
            var rowIndex = row.Table.Rows.IndexOf(row);
            ImportResult.AddValidationError(rowIndex, string.Format(Properties.Resources.A0411M016_ImportationInvalidColumn, value, row.GetColumnTitle(columnName)), entityType, entityId);
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first, and each entry is marked fatal;
        /// MapRows throws with all messages joined.
        /// </summary>
        protected virtual List<ValidationData> ValidateFormat(ImportFormat importFormat)
        {
            var result = new List<ValidationData>();

            var primaryKeyColumns = ColumnsDefinitions.Columns
                .Where(current => current.IsPrimaryKey)
                .Select(current => current.Name);

            bool hasPrimaryKey = true;

            // Stays true only if every primary key column has a format field; with no primary key
            // columns defined it stays true.
            primaryKeyColumns.ForEach(current => hasPrimaryKey &= importFormat.ImportFormatFields.Any(ff => ff.Name == current));

            if (!hasPrimaryKey)
            {
                // With more than one primary key column the missing-key message is used; with one,
                // the no-key message.
                var invalidFormatMessage = primaryKeyColumns.Count() > 1 ? Properties.Resources.A0432M019_MissingPrimaryKey : Properties.Resources.A0432M012_NoPrimaryKey;
                result.Add(new ValidationData()
                {
                    ErrorMessage = string.Format(invalidFormatMessage, Format.Type),
                    IsFatal = true
                });
            }

            // Mandatory columns matter only if the format can create entities; then each must have
            // a field that allows creation.
            if (importFormat.ImportFormatFields.Any(ff => ff.IsCreateAllowed))
            {
                foreach (var currentColumn in ColumnsDefinitions.Columns.Where(current => current.IsMandatory))
                {
                    if (!importFormat.ImportFormatFields.Any(current => current.IsCreateAllowed && current.Name == currentColumn.Name))
                    {
                        result.Add(new ValidationData()
                        {
                            ErrorMessage = String.Format(Properties.Resources.A0432M017_MandatoryFieldMissing, currentColumn.Name),
                            IsFatal = true
                        });
                    }
                }
            }

            // Fewer distinct names than fields means some name is used by more than one field.
            if (importFormat.ImportFormatFields.Count != importFormat.ImportFormatFields.Select(current => current.Name).Distinct().Count())
            {
                result.Add(new ValidationData()
                {
                    ErrorMessage = Properties.Resources.A0432M013_ImportFormatFieldsCannotContainsSameNameInMoreThanOneImportFormatFieldRule,
                    IsFatal = true
                });
            }

            return result;
        }

        public IEnumerable<DataColumnDefinition> GetMissingColumns(DataTable data)
        {
            // Matches by definition name against the table's column names.
            return ColumnsDefinitions.Columns.Where(current => !data.Columns.Contains(current.Name));
        }

        public IImporterColumns ColumnsDefinitions { get; set; }

        /// <summary>
        /// Reuses and clears the same instance each call, which is what lets the Format setter
        /// recognise it as the default. Definitions absent from the table get no field; a column
        /// found at index 0 gets ColumnNumber 1. Fields allow creation but not updates, and empty
        /// cells are ignored.
        /// </summary>
        public ImportFormat CreateDefaultFormat(DataTable table)
        {
            m_DefaultFormat.ImportFormatFields.Clear();
            m_DefaultFormat.IgnoreNullValues = true;

            foreach (var currentColumn in this.ColumnsDefinitions.Columns)
            {
                ImportFormatField field = new ImportFormatField();

                var currentTableColumn = table.Columns.Cast<string>().FirstOrDefault(current => current == currentColumn.Name);

                if (currentTableColumn != null)
                {
                    field.ColumnNumber = table.Columns.IndexOf(currentTableColumn) + 1;
                    field.IsCreateAllowed = true;
                    field.IsUpdateAllowed = false;
                    field.Name = currentColumn.Name;
                    m_DefaultFormat.ImportFormatFields.Add(field);
                }
            }
            return m_DefaultFormat;
        }

        /// <summary>
        /// The lookup runs only when the save behaviour includes Update; otherwise every row
        /// creates a new entity when creation is allowed. A found entity has
        /// ClearObjectAddedToCollection called before mapping.
        /// </summary>
        protected virtual TPoco FindOrCreatePoco(DataRow row, bool canCreate)
        {
            TPoco result = null;

            if (m_SaveBehaviour.HasFlag(SaveBehavior.Update))
            {
                result = FindPoco(row);

                if (result != null)
                {
                    result.ClearObjectAddedToCollection();
                }
            }

            if (result == null && canCreate)
            {
                result = CreatePoco(row);
            }

            return result;
        }

        protected abstract TPoco FindPoco(DataRow row);

        protected abstract TPoco CreatePoco(DataRow row);
    }
}
