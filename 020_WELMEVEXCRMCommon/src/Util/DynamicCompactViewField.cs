namespace WELMEVEX.CRM.Common.Util
{
    using System;

    using WELMEVEX.Core.Validation.Validators;

    /// <summary>
    /// Object to help creating the hyperlink view
    /// </summary>
    public class DynamicCompactViewField
    {
        /// <summary>
        /// Large field size
        /// </summary>
        public static readonly double Large = 1.5d;

        /// <summary>
        /// Medium field size
        /// </summary>
        public static readonly double Medium = 1.15d;

        /// <summary>
        /// Small filed size
        /// </summary>
        public static readonly double Small = 1.0d;

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicCompactViewField"/> class.
        /// </summary>
        public DynamicCompactViewField()
        {
            // New fields default to the smallest size factor, 1.0; Medium and Large scale it by
            // 1.15 and 1.5.
            this.Size = Small;
            // Starts unbound, so the static Label is used until a LabelBinding is supplied and
            // this flag is set.
            this.IsLabelBinded = false;
        }

        /// <summary>
        /// Gets or sets Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets DisplayName
        /// </summary>
        public string DisplayName
        {
            get
            {
                // Strips every colon, so "Name:" becomes "Name". Throws if Label was never set,
                // because Label has no default.
                return this.Label.Replace(":", string.Empty);
            }
        }

        /// <summary>
        /// Gets or sets Size
        /// </summary>
        public double Size { get; set; }

        /// <summary>
        /// Gets or sets Label
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets LabelBinding
        /// </summary>
        public string LabelBinding { get; set; }

        /// <summary>
        /// Gets or sets Binding
        /// </summary>
        public string Binding { get; set; }

        /// <summary>
        /// Gets or sets RowNb
        /// </summary>
        public int RowNb { get; set; }

        /// <summary>
        /// Gets or sets ColumnNb
        /// </summary>
        public int ColumnNb { get; set; }

        /// <summary>
        /// Gets or sets PreviewValue
        /// </summary>
        public string PreviewValue { get; set; }

        /// <summary>
        /// Gets or sets ElementToFocusXName
        /// </summary>
        public string ElementToFocusXName { get; set; }

        /// <summary>
        /// Gets or sets UserControlToFocusXName
        /// </summary>
        public string UserControlToFocusXName { get; set; }

        /// <summary>
        /// Gets or sets FieldType
        /// </summary>
        public Type FieldType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is binded
        /// </summary>
        public bool IsLabelBinded { get; set; }

        /// <summary>
        /// Gets or sets SecurityBinding
        /// </summary>
        public string SecurityBinding { get; set; }
    }
}
