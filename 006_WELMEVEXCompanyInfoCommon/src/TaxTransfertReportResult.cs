/*
 * Wraps one reversing accounting transaction and an array of TaxTransfertReportResultLine rows,
 * exposed to generic callers as an IReportResult.
 */
using WELMEVEX.Accounting.Common;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.CompanyInfo.Common
{
    public class TaxTransfertReportResult : IReportResult
    {
        private AccountingTransaction _reversingTransaction;

        private TaxTransfertReportResultLine[] _lines;

        public TaxTransfertReportResult()
        {
        }

        public AccountingTransaction ReversingTransaction
        {
            get => _reversingTransaction;

            set => _reversingTransaction = value;
        }

        public TaxTransfertReportResultLine[] Lines
        {
            get => _lines;

            set => _lines = value;
        }

        /// <summary>
        /// Returns the same array as Lines, not a copy, by array covariance; a null Lines gives
        /// null here, and storing a non-line object through this view throws
        /// ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines => Lines;
    }
}
