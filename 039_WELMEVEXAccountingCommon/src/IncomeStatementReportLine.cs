using System;
using System.Collections.Generic;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// class Income statement line of report
    /// </summary>
    public class IncomeStatementReportLine
    {
        ///<summary>
        /// Line parent
        /// </summary>
        private IncomeStatementReportLine _parent;

        /// <summary>
        /// Determines if the title is visible
        /// </summary>
        private bool _isTitleVisible;

        /// <summary>
        /// Income statement line description
        /// </summary>
        private string _description;

        /// <summary>
        /// Income statement line total description
        /// </summary>
        private string _totalDescription;

        /// <summary>
        /// Determines if a paqe break is needed after the line
        /// </summary>
        private bool _isPageBreakNeeded;

        /// <summary>
        /// Determines if the title section of the line is visible
        /// </summary>
        private bool _isTitleVisibility;

        /// <summary>
        /// Determines if the detail total section of the line is visible
        /// </summary>
        private bool _isDetailTotalVisibility;

        /// <summary>
        /// Determines if the total section of the line is visible
        /// </summary>
        private bool _isTotalVisibility;

        /// <summary>
        /// Determines if the line is credit or debit
        /// </summary>
        private bool _isDebit;

        /// <summary>
        /// Income statement line sequence order
        /// </summary>
        private int _sequence;

        /// <summary>
        /// Income statement line total position
        /// </summary>
        private int _totalPosition;

        /// <summary>
        /// Income statement line detail position
        /// </summary>
        private int _detailPosition;

        /// <summary>
        /// Determines if the line is a title
        /// </summary>
        private bool _isTitle;

        /// <summary>
        /// Income statement account Id
        /// </summary>
        private Guid _accountId;

        /// <summary>
        /// Income statement original account number
        /// </summary>
        private string _originalAccountNumber;

        /// <summary>
        /// Income statement account number
        /// </summary>
        private string _accountNumber;

        /// <summary>
        /// Determines if the income statement line is grouped
        /// </summary>
        private bool _isGrouped;

        /// <summary>
        /// For grouped account number - start account number
        /// </summary>
        private string _accountNumberFrom;

        /// <summary>
        /// For grouped account number - end account number
        /// </summary>
        private string _accountNumberTo;

        /// <summary>
        /// Income statement line category
        /// </summary>
        private string _category;

        /// <summary>
        /// Income statement display line catergory
        /// </summary>
        private string _displayCategory;

        /// <summary>
        /// Income statement line amount corresponding to the column
        /// </summary>
        private decimal? _amount;

        /// <summary>
        /// Income statement line amount corresponding to the column
        /// </summary>
        private decimal? _amount1;

        /// <summary>
        /// Income statement line amount corresponding to the column
        /// </summary>
        private decimal? _amount2;

        /// <summary>
        /// Income statement line amount corresponding to the column
        /// </summary>
        private decimal? _amount3;

        /// <summary>
        /// Income statement variation percentage corresponding to the destination column
        /// </summary>
        public decimal?[] PercentDestinationAmount = new decimal?[4];

        /// <summary>
        /// Income statement tens account number
        /// </summary>
        public string TenNumber
        {
            get
            {
                // Stays null when AccountNumber is null or empty, because the Substring call below
                // throws and the exception is swallowed.
                string tenNumber = null;

                try
                {
                    // Drops the last character, so account number "4125" gives "412"; a
                    // one-character number gives an empty string.
                    tenNumber = this.AccountNumber.Substring(0, this.AccountNumber.Length - 1);
                }
                catch (Exception)
                {
                }
                
                return tenNumber;
            }
        }

        /// <summary>
        /// Income statement hundreds account number
        /// </summary>
        public string HundredNumber
        {
            get
            {
                // Stays null when AccountNumber is null or shorter than two characters, because
                // Substring then throws and the exception is swallowed.
                string hundredNumber = null;

                try
                {
                    // Drops the last two characters, so account number "4125" gives "41"; a
                    // two-character number gives an empty string.
                    hundredNumber = this.AccountNumber.Substring(0, this.AccountNumber.Length - 2);
                }
                catch (Exception)
                {
                }

                return hundredNumber;
            }
        }

        /// <summary>
        /// Income statement line details
        /// </summary>
        private List<IncomeStatementReportLine> _detail;

        /// <summary>
        /// Detail starts as an empty list, so a new line can take children without a null check,
        /// but the setter still accepts null.
        /// </summary>
        public IncomeStatementReportLine()
        {
            Detail = new List<IncomeStatementReportLine>();
        }

        /// <summary>
        /// Parent is set independently of Detail; adding a line to Detail does not update this
        /// link, so callers keep both in step.
        /// </summary>
        public IncomeStatementReportLine Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                this._parent = value;
            }
        }

        public bool IsTitleVisible
        {
            get
            {
                return _isTitleVisible;
            }
            set
            {
                this._isTitleVisible = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                this._description = value;
            }
        }

        public string TotalDescription
        {
            get
            {
                return _totalDescription;
            }
            set
            {
                this._totalDescription = value;
            }
        }

        public bool IsPageBreakNeeded
        {
            get
            {
                return _isPageBreakNeeded;
            }
            set
            {
                this._isPageBreakNeeded = value;
            }
        }

        /// <summary>
        /// IsTitleVisibility is a separate field from IsTitleVisible; setting one does not change
        /// the other.
        /// </summary>
        public bool IsTitleVisibility
        {
            get
            {
                return _isTitleVisibility;
            }
            set
            {
                this._isTitleVisibility = value;
            }
        }

        public bool IsDetailTotalVisibility
        {
            get
            {
                return _isDetailTotalVisibility;
            }
            set
            {
                this._isDetailTotalVisibility = value;
            }
        }

        public bool IsTotalVisibility
        {
            get
            {
                return _isTotalVisibility;
            }
            set
            {
                this._isTotalVisibility = value;
            }
        }

        /// <summary>
        /// IsCredit reads and writes the field named _isDebit; both names refer to the same single
        /// flag, and its meaning follows the property callers use.
        /// </summary>
        public bool IsCredit
        {
            get
            {
                return _isDebit;
            }
            set
            {
                this._isDebit = value;
            }
        }

        public int Sequence
        {
            get
            {
                return _sequence;
            }
            set
            {
                this._sequence = value;
            }
        }

        public int TotalPosition
        {
            get
            {
                return _totalPosition;
            }
            set
            {
                this._totalPosition = value;
            }
        }

        public int DetailPosition
        {
            get
            {
                return _detailPosition;
            }
            set
            {
                this._detailPosition = value;
            }
        }

        public bool IsTitle
        {
            get
            {
                return _isTitle;
            }
            set
            {
                this._isTitle = value;
            }
        }

        public Guid AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                this._accountId = value;
            }
        }

        public string OriginalAccountNumber
        {
            get
            {
                return _originalAccountNumber;
            }
            set
            {
                this._originalAccountNumber = value;
            }
        }

        public string AccountNumber
        {
            get
            {
                return _accountNumber;
            }
            set
            {
                this._accountNumber = value;
            }
        }

        public bool IsGrouped
        {
            get
            {
                return _isGrouped;
            }
            set
            {
                this._isGrouped = value;
            }
        }

        public string AccountNumberFrom
        {
            get
            {
                return _accountNumberFrom;
            }
            set
            {
                this._accountNumberFrom = value;
            }
        }

        public string AccountNumberTo
        {
            get
            {
                return _accountNumberTo;
            }
            set
            {
                this._accountNumberTo = value;
            }
        }

        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                this._category = value;
            }
        }

        public string DisplayCategory
        {
            get
            {
                return _displayCategory;
            }
            set
            {
                this._displayCategory = value;
            }
        }

        /// <summary>
        /// Amount is column 0 for the indexer below; Amount1 to Amount3 are columns 1 to 3.
        /// </summary>
        public decimal? Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                this._amount = value;
            }
        }

        public decimal? Amount1
        {
            get
            {
                return _amount1;
            }
            set
            {
                this._amount1 = value;
            }
        }

        public decimal? Amount2
        {
            get
            {
                return _amount2;
            }
            set
            {
                this._amount2 = value;
            }
        }

        public decimal? Amount3
        {
            get
            {
                return _amount3;
            }
            set
            {
                this._amount3 = value;
            }
        }

        public List<IncomeStatementReportLine> Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                this._detail = value;
            }
        }

        /// <summary>
        /// Determines if a simple line need to display
        /// </summary>
        public bool IsSimpleLineVisible { get; set; }

        /// <summary>
        /// Determines if a double line need to display
        /// </summary>
        public bool IsDoubleLineVisible { get; set; }

        /// <summary>
        /// Get or set the number of columns
        /// </summary>
        public int NumberOfColumns { get; set; }

        /// <summary>
        /// Get or set the status about gain lost line
        /// </summary>
        public bool IsGainLostLine { get; set; }

        /// <summary>
        /// Get income statement line amount corresponding to the index
        /// </summary>
        /// <param name="index">column index</param>
        /// <returns></returns>
        public decimal? this[int index]
        {
            get
            {
                // Only indexes 0 to 3 are valid, matching the four amount properties and the
                // four-element PercentDestinationAmount array.
                switch (index)
                {
                    case 0:
                        return Amount;
                    case 1:
                        return Amount1;
                    case 2:
                        return Amount2;
                    case 3:
                        return Amount3;
                    default:
                        // Any other index, including a negative one, throws rather than returning
                        // null, so a null result always means an empty column.
                        throw new IndexOutOfRangeException();
                }
            }
            set
            {
                // Writing through the indexer goes through the same properties, so either access
                // path sees the same values.
                switch (index)
                {
                    case 0:
                        Amount = value;
                        break;
                    case 1:
                        Amount1 = value;
                        break;
                    case 2:
                        Amount2 = value;
                        break;
                    case 3:
                        Amount3 = value;
                        break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Set the same amount in every column
        /// </summary>
        public void SetAmounts(decimal? amount)
        {
            // Passing null clears all four columns at once.
            Amount = amount;
            Amount1 = amount;
            Amount2 = amount;
            Amount3 = amount;
        }
    }
}
