/*
 * Builds and places the fields of a compact view. CreateNewField describes a field.
 * GetFieldsFromCompactViewSetup picks the ones a saved layout positions and converts their 1-based
 * row and column to 0-based indexes. The two column helpers translate between letters A to F and
 * numbers 1 to 6, with 0 or an empty string for anything else.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.CRM.Common.Util
{
    public static class CompactViewHelper
    {
        public static Type TypeBool { get { return typeof(bool); } }
        public static Type TypeString { get { return typeof(string); } }
        public static Type TypeDecimal { get { return typeof(decimal); } }
        public static Type TypeInt { get { return typeof(int); } }
        public static Type TypeDate { get { return typeof(DateTime); } }

        /// <summary>
        /// Returns, in the order of compactView.CompactFields, the matching fields from fieldsList
        /// whose row and column are both nonzero, updating those same objects in place. Example:
        /// RowPosition 2 and ColumnPosition 3 give RowNb 1 and ColumnNb 2. SingleOrDefault throws
        /// if fieldsList holds two fields with the same Code.
        /// </summary>
        public static List<DynamicCompactViewField> GetFieldsFromCompactViewSetup(CompactInterface compactView, List<DynamicCompactViewField> fieldsList)
        {
            List<DynamicCompactViewField> presentFields = new List<DynamicCompactViewField>();

            foreach(var field in compactView.CompactFields)
            {
                var selected = fieldsList.SingleOrDefault(x => x.Code == field.IdentifierCode);

                if (selected != null && field.RowPosition != 0 && field.ColumnPosition != 0)
                {
                    selected.RowNb = field.RowPosition - 1;
                    selected.ColumnNb = field.ColumnPosition - 1;
                    selected.Size = (double)field.FontMultiplier;
                    presentFields.Add(selected);
                }
            }

            return presentFields;
        }

        public static DynamicCompactViewField CreateNewField(
            string code,
            string binding,
            string label,
            string xName,
            string previewValue,
            Type fieldType,
            string labelBinding = "",
            string securityBinding = "")
        {
            // Example: Header.txtName gives UserControlToFocusXName Header and ElementToFocusXName
            // txtName; txtName alone gives an empty control name and txtName; parts after the
            // second are ignored.
            string[] defaultFieldToFocusSplit = xName.Split('.');

            var newField = new DynamicCompactViewField()
            {
                Code = code,
                Binding = binding,
                Label = label,
                UserControlToFocusXName = (defaultFieldToFocusSplit.Count() <= 1 ? string.Empty : defaultFieldToFocusSplit[0]),
                ElementToFocusXName = defaultFieldToFocusSplit.Count() > 1 ? defaultFieldToFocusSplit[1] : xName,
                PreviewValue = previewValue,
                FieldType = fieldType,
                IsLabelBinded = labelBinding != string.Empty,
                LabelBinding = labelBinding,
                SecurityBinding = securityBinding
            };
            return newField;
        }

        /// <summary>
        /// Only upper-case A to F map to 1 to 6; anything else, lower case included, gives 0, which
        /// GetFieldsFromCompactViewSetup treats as unplaced.
        /// </summary>
        public static int AssingColumnPosition(string columnChar)
        {
            switch (columnChar)
            {
                case "A":
                    return 1;
                case "B":
                    return 2;
                case "C":
                    return 3;
                case "D":
                    return 4;
                case "E":
                    return 5;
                case "F":
                    return 6;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of AssingColumnPosition for 1 to 6, so a column letter survives a round trip
        /// through both methods.
        /// </summary>
        public static string GetColumnPosition(int columnPosition)
        {
            switch (columnPosition)
            {
                case 1:
                    return "A";
                case 2:
                    return "B";
                case 3:
                    return "C";
                case 4:
                    return "D";
                case 5:
                    return "E";
                case 6:
                    return "F";
                default:
                    return "";
            }
        }
    }
}
