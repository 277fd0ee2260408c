/*
 * Describes one computed report variable: a number, a name, a formula, a decimal precision and a
 * total flag, with each setter raising PropertyChanged. IsValid needs both the name and the
 * formula to be non-empty. Setting Name, or setting a non-empty Formula, also raises an IsValid
 * notice so views re-check it. FormatString derives a display format from DecimalPrecision through
 * FormatUtil.
 */
using System.ComponentModel;
using WELMEVEX.Inv.Common.Util;

namespace WELMEVEX.Inv.Common.Shared.Reports.InventoryAnalysisReport
{

    public class IAVariable : INotifyPropertyChanged
    {
        string number;
        int sequence;
        string name;
        string formula;
        
        int decimalPrecision;
        bool displayTotal;
        public event PropertyChangedEventHandler PropertyChanged;

        public IAVariable() { }

        public int Sequence
        {
            get{return sequence;}
            set
            {
                sequence = value;
                OnPropertyChanged("Sequence");
            }
        
        }
       
        public string Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
                OnPropertyChanged("Number");
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                // IsValid reads Name, so its notice is raised together with the notice for Name.
                OnPropertyChanged("IsValid");
                OnPropertyChanged("Name");
            }
        }

        public string Formula
        {
            get
            {
                return formula;
            }
            set
            {
                // A non-empty formula is stored upper-cased, for example "qty*2" becomes "QTY*2";
                // an empty value is stored as given.
                if (!value.IsNullOrEmpty())
                {
                    formula = value.ToUpper();
                    OnPropertyChanged("IsValid");
                }
                else
                {
                    formula = value;
                }

                OnPropertyChanged("Formula");
            }
        }
 
        public int DecimalPrecision
        {
            get { return decimalPrecision; }
            set
            {
                decimalPrecision = value;
                OnPropertyChanged("DecimalPrecision");
            }
        }
        public bool DisplayTotal
        {
            get { return displayTotal; }
            set
            {
                displayTotal = value;
                OnPropertyChanged("DisplayTotal");
            }
        }

        public bool IsValid
        {
            get
            {
                // For example, Name "Margin" with a null Formula gives false, and it becomes true
                // once any non-empty formula is set.
                if (!Name.IsNullOrEmpty() && !Formula.IsNullOrEmpty())
                {
                    return true;
                }
                return false;
            }
        }

        public string FormatString
        {
            get
            {
                // Computed on every read from the current precision, which is passed as both
                // arguments to CustomProductAmountFormat before ToFormatString converts the
                // result; it raises no change notice of its own.
                var result = FormatUtil.ToFormatString(FormatUtil.CustomProductAmountFormat(decimalPrecision, decimalPrecision));
                return result;
            }
        }

        /// <summary>
        /// Reads the event into a local before the null check, so a handler removed in between is
        /// not invoked as null.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
