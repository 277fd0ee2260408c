/*
 * Carries one row of the tax transfert report as plain mutable data: identifier strings, a series
 * of decimal amounts, a total, preformatted interval and print-date text, and nullable period and
 * issue dates. Every property reads and writes only its own backing field, with no validation,
 * conversion or cross-field logic, so nothing keeps the values consistent with one another. A new
 * instance starts with null strings, null dates and zero amounts until a caller fills it in. Rows
 * reach report consumers through the Lines array of TaxTransfertReportResult.
 */
using System;

namespace WELMEVEX.CompanyInfo.Common
{
    public class TaxTransfertReportResultLine
    {
        /// <summary>
        /// The identifier strings are stored exactly as assigned; no format, length or emptiness
        /// check happens on set.
        /// </summary>
        private string _accountNumberTPS;

        private string _companyNumberQC;

        private string _identityNumberMRQ;

        private string _fileNumber;

        /// <summary>
        /// Each amount field defaults to 0m, so an amount a caller never sets reads as zero rather
        /// than as missing.
        /// </summary>
        private decimal _amount101;

        private decimal _amount103;

        private decimal _amount104;

        private decimal _amount105;

        private decimal _amount106;

        private decimal _amount107;

        private decimal _amount108;

        private decimal _amount113;

        private decimal _amount114;

        private decimal _amount115;

        private decimal _amount116;

        /// <summary>
        /// The 2xx amounts reuse the suffixes 03 through 08 and 13 through 16 of the 1xx series.
        /// </summary>
        private decimal _amount203;

        private decimal _amount204;

        private decimal _amount205;

        private decimal _amount206;

        private decimal _amount207;

        private decimal _amount208;

        private decimal _amount213;

        private decimal _amount214;

        private decimal _amount215;

        private decimal _amount216;

        /// <summary>
        /// Total is kept as given and is not derived from the Amount fields, so code that changes
        /// an amount must update Total itself.
        /// </summary>
        private decimal _total;

        /// <summary>
        /// These strings are preformatted text held apart from the DateTime? fields below; setting
        /// one never updates the other.
        /// </summary>
        private string _dateIntervalTPSTVH;

        private string _dateIntervalTVQ;

        private string _printDate;

        private string _companyName;

        /// <summary>
        /// A null date here means the value was never set; start and end are stored independently,
        /// so their order is not enforced by this class.
        /// </summary>
        private DateTime? _gstHstTaxStartDate;

        private DateTime? _gstHstTaxEndDate;

        private DateTime? _qstTaxStartDate;

        private DateTime? _qstTaxEndDate;

        /// <summary>
        /// IssueDate is separate from the PrintDate string, and neither is derived from the other.
        /// </summary>
        private DateTime? _issueDate;

        public TaxTransfertReportResultLine()
        {
        }

        public string AccountNumberTPS
        {
            get => _accountNumberTPS;

            set => _accountNumberTPS = value;
        }

        public string CompanyNumberQC
        {
            get => _companyNumberQC;

            set => _companyNumberQC = value;
        }

        public string IdentityNumberMRQ
        {
            get => _identityNumberMRQ;

            set => _identityNumberMRQ = value;
        }

        public string FileNumber
        {
            get => _fileNumber;

            set => _fileNumber = value;
        }

        public decimal Amount101
        {
            get => _amount101;

            set => _amount101 = value;
        }

        public decimal Amount103
        {
            get => _amount103;

            set => _amount103 = value;
        }

        public decimal Amount104
        {
            get => _amount104;

            set => _amount104 = value;
        }

        public decimal Amount105
        {
            get => _amount105;

            set => _amount105 = value;
        }

        public decimal Amount106
        {
            get => _amount106;

            set => _amount106 = value;
        }

        public decimal Amount107
        {
            get => _amount107;

            set => _amount107 = value;
        }

        public decimal Amount108
        {
            get => _amount108;

            set => _amount108 = value;
        }

        public decimal Amount113
        {
            get => _amount113;

            set => _amount113 = value;
        }

        public decimal Amount114
        {
            get => _amount114;

            set => _amount114 = value;
        }

        public decimal Amount115
        {
            get => _amount115;

            set => _amount115 = value;
        }

        public decimal Amount116
        {
            get => _amount116;

            set => _amount116 = value;
        }

        public decimal Amount203
        {
            get => _amount203;

            set => _amount203 = value;
        }

        public decimal Amount204
        {
            get => _amount204;

            set => _amount204 = value;
        }

        public decimal Amount205
        {
            get => _amount205;

            set => _amount205 = value;
        }

        public decimal Amount206
        {
            get => _amount206;

            set => _amount206 = value;
        }

        public decimal Amount207
        {
            get => _amount207;

            set => _amount207 = value;
        }

        public decimal Amount208
        {
            get => _amount208;

            set => _amount208 = value;
        }

        public decimal Amount213
        {
            get => _amount213;

            set => _amount213 = value;
        }

        public decimal Amount214
        {
            get => _amount214;

            set => _amount214 = value;
        }

        public decimal Amount215
        {
            get => _amount215;

            set => _amount215 = value;
        }

        public decimal Amount216
        {
            get => _amount216;

            set => _amount216 = value;
        }

        /// <summary>
        /// For example, setting Amount101 to 50 and Amount103 to 20 leaves Total at whatever was
        /// last assigned, 0 on a new row.
        /// </summary>
        public decimal Total
        {
            get => _total;

            set => _total = value;
        }

        public string DateIntervalTPSTVH
        {
            get => _dateIntervalTPSTVH;

            set => _dateIntervalTPSTVH = value;
        }

        public string DateIntervalTVQ
        {
            get => _dateIntervalTVQ;

            set => _dateIntervalTVQ = value;
        }

        public string PrintDate
        {
            get => _printDate;

            set => _printDate = value;
        }

        public string CompanyName
        {
            get => _companyName;

            set => _companyName = value;
        }

        /// <summary>
        /// The property names spell GSTHST and QST in capitals while the backing fields use mixed
        /// case; both refer to the same stored value.
        /// </summary>
        public DateTime? GSTHSTTaxStartDate
        {
            get => _gstHstTaxStartDate;

            set => _gstHstTaxStartDate = value;
        }

        public DateTime? GSTHSTTaxEndDate
        {
            get => _gstHstTaxEndDate;

            set => _gstHstTaxEndDate = value;
        }

        public DateTime? QSTTaxStartDate
        {
            get => _qstTaxStartDate;

            set => _qstTaxStartDate = value;
        }

        public DateTime? QSTTaxEndDate
        {
            get => _qstTaxEndDate;

            set => _qstTaxEndDate = value;
        }

        public DateTime? IssueDate
        {
            get => _issueDate;

            set => _issueDate = value;
        }
    }
}
