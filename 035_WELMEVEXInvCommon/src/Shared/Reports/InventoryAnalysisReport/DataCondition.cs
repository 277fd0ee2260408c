/*
 * Holds one report filter condition: a report field, a comparison operator, a value kept in three
 * typed slots, and sequence, parenthesis and logical-operator strings. Every setter raises
 * PropertyChanged with its property name so bound views can refresh. The data type of ReportField
 * decides which value slot DisplayConditionValue reads and which Is* flag is true. Replacing the
 * field clears the value and operator and raises notices for all five flags. A new condition
 * starts with zero numbers, empty text and the operator "=".
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.CRM.Common.Util;
using System.ComponentModel;
using WELMEVEX.Inv.Common.Util;

namespace WELMEVEX.Inv.Common.Shared.Reports.InventoryAnalysisReport
{
    public class DataCondition : ISequenceableItem, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Only one of the three value fields matters at a time, chosen by ReportField.DataType;
        /// DisplayConditionValue does not read the other two.
        /// </summary>
        decimal conditionValueDecimal;
        int conditionValueInt;
        string conditionValueString;
        string conditionOperator;
        ReportField reportField;
        int sequence;
        string openingParenthese;
        string closingParenthese;
        string logicalOperator;
        #region Properties
        /// <summary>
        /// These defaults match what the ReportField setter restores, so a new condition and one
        /// whose field was replaced start from the same state; PropertyChanged has no handler yet,
        /// so the setters notify nobody here.
        /// </summary>
        public DataCondition()
        {
            ConditionValueDecimal = 0;
            ConditionValueString = "";
            ConditionValueInt = 0;
            Operator = "=";
        }
        public decimal ConditionValueDecimal
        {
            get { return conditionValueDecimal; }
            set
            {
                conditionValueDecimal = value;
                OnPropertyChanged("ConditionValueDecimal");
            }
        }
        public int ConditionValueInt
        {
            get { return conditionValueInt; }
            set
            {
                conditionValueInt = value;
                OnPropertyChanged("ConditionValueInt");

            }
        }
        public string ConditionValueString
        {
            get { return conditionValueString; }
            set
            {
                conditionValueString = value;
                OnPropertyChanged("ConditionValueString");
            }
        }

        /// <summary>
        /// Picks the slot by data type, for example a Quantity field with ConditionValueDecimal 2.5
        /// gives 2.5 formatted with the FormatUtil quantity format, a String field gives the stored
        /// text, and an Integer field gives the plain number.
        /// </summary>
        public string DisplayConditionValue
        {
            get
            {
                if (ReportField != null)
                {
                    if (ReportField.DataType == ReportFieldDataTypes.Quantity ||
                    ReportField.DataType == ReportFieldDataTypes.PositiveQuantity ||
                    ReportField.DataType == ReportFieldDataTypes.Amount)
                    {
                       
                        // Quantity, PositiveQuantity and Amount fields all share this quantity
                        // format.
                        var format = FormatUtil.CustomProductQuantityFormat();
                        return ConditionValueDecimal.ToString(format);
                    }
                    if (ReportField.DataType == ReportFieldDataTypes.String)
                    {
                        return ConditionValueString;
                    }
                    if (ReportField.DataType == ReportFieldDataTypes.Integer)
                    {
                        var amountFormat = FormatUtil.CustomProductAmountFormat(0, 0);
                        // Integer values use the default ToString of the current culture, with no
                        // custom format.
                        return ConditionValueInt.ToString();
                    }
                }
                // Reached when no field is set or when its data type is none of the five handled
                // here.
                return "";
            }
        }
        /// <summary>
        /// Each Is* flag is false while ReportField is null, so all five stay false until a field
        /// is chosen.
        /// </summary>
        public bool IsQuantity
        {
            get
            {
                if (ReportField != null)
                {
                    return ReportField.DataType == ReportFieldDataTypes.Quantity;
                }
                return false;
            }
        }
        public bool IsPositiveQuantity
        {
            get
            {
                if (ReportField != null)
                {
                    return ReportField.DataType == ReportFieldDataTypes.PositiveQuantity;
                }
                return false;
            }
        }
        public bool IsAmount
        {
            get
            {
                if (ReportField != null)
                {
                    if (ReportField.DataType == ReportFieldDataTypes.Amount)
                        return true;
                }
                return false;
            }
        }
        public bool IsInt
        {
            get
            {
                if (ReportField != null)
                {
                    return ReportField.DataType == ReportFieldDataTypes.Integer;
                }
                return false;
            }
        }

        public bool IsString
        {
            get
            {
                if (ReportField != null)
                {
                    return ReportField.DataType == ReportFieldDataTypes.String;
                }
                return false;
            }
        }

        public string Operator
        {
            get { return conditionOperator; }
            set
            {
                conditionOperator = value;
                OnPropertyChanged("Operator");
            }
        }

        public ReportField ReportField
        {
            get { return reportField; }
            set
            {
                // The reset runs only when a previous field exists, so values set before the first
                // field is assigned are kept. It also runs when the same field is assigned again
                // or when the new value is null; for example, replacing a field with value 10 and
                // operator ">" leaves 0, "" and "=".
                if (reportField != null)
                {
                    ConditionValueDecimal = 0;
                    ConditionValueString = "";
                    ConditionValueInt = 0;
                    Operator = "=";
                }
                reportField = value;
                // The Is* flags are computed from ReportField, so their change notices have to be
                // raised here.
                OnPropertyChanged("ReportField");
                OnPropertyChanged("IsAmount");
                OnPropertyChanged("IsQuantity");
                OnPropertyChanged("IsPositiveQuantity");
                OnPropertyChanged("IsString");
                OnPropertyChanged("IsInt");
            }
        }
       
        public int Sequence
        {
            get { return sequence; }
            set
            {
                sequence = value;
                OnPropertyChanged("Sequence");
            }
        }

        public string OpeningParenthese
        {
            get { return openingParenthese; }
            set
            {
                openingParenthese = value;
                OnPropertyChanged("OpeningParenthese");
            }
        }

        public string ClosingParenthese
        {
            get { return closingParenthese; }
            set
            {
                closingParenthese = value;
                OnPropertyChanged("ClosingParenthese");
            }
        }

        public string LogicalOperator
        {
            get { return logicalOperator; }
            set
            {
                logicalOperator = value;
                OnPropertyChanged("LogicalOperator");
            }
        }

        #endregion
        /// <summary>
        /// The handler is copied to a local before the null check, so a handler removed between the
        /// check and the call cannot cause a null invocation; the method is virtual, so subclasses
        /// can hook every notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
