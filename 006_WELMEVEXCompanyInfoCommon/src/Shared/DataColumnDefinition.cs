namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    /// Represents a data column definition
    /// </summary>
    public class DataColumnDefinition
    {
        /// <summary>
        /// Gets or sets the column cnatural name.
        /// </summary>
        /// <value>
        /// The column name that is natural to the API.
        /// </value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the column title.
        /// </summary>
        /// <value>
        /// The column title that is natural to the user.
        /// </value>
        public string Title { get; set; }
        /// <summary>
        /// Gets or sets whether the column is part of the primary key.
        /// </summary>
        /// <value>
        /// <c>true</c> if the column is part of the primary key; otherwise <c>false</c>.
        /// </value>
        public bool IsPrimaryKey { get; set; }
        /// <summary>
        /// Gets or sets whether the line that precedes this column should be ignored if the column is empty.
        /// </summary>
        /// <value>
        /// <c>true</c> if the line that precedes this column should be ignored if the column is empty; otherwise <c>false</c>.
        /// </value>
        public bool IgnorePrecedingLine { get; set; }
        /// <summary>
        /// Gets or sets whether the column is mandatory.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the column is mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool IsMandatory { get; set; }
        /// <summary>
        /// Gets or sets the parameter name.
        /// </summary>
        /// <value>
        /// The custom parameter name.
        /// </value>
        public string Parameter { get; set; }
        /// <summary>
        /// Gets or sets the type of the column data.
        /// </summary>
        /// <value>
        /// The type of the column data.
        /// </value>
        public ColumnDefinitionDataTypes DataType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataColumnDefinition" /> class.
        /// </summary>
        public DataColumnDefinition()
        {
        }

        /// <summary>
        /// Leaves DataType as String, so a caller must use the other overload for any other type;
        /// the parameter defaults to an empty string rather than null.
        /// </summary>
        public DataColumnDefinition(string name, string title, string parameter = "")
        {
            Title = title;
            Name = name;
            Parameter = parameter;
            DataType = ColumnDefinitionDataTypes.String;
        }
        /// <summary>
        /// Same as the string overload but with an explicit data type; key, mandatory and
        /// ignore-line flags stay false in both overloads.
        /// </summary>
        public DataColumnDefinition(string name, string title, ColumnDefinitionDataTypes dataType, string parameter = "")
        {
            Title = title;
            Name = name;
            Parameter = parameter;
            DataType = dataType;
        }
    }
}
