/*
 * Eight keys with implicit values 0 to 7; reordering members changes their numbers.
 */
namespace WELMEVEX.Accounting.Common.Reports
{
    public enum ChequeFormatReportKey
    {
        GLChequeFormatReg,
        GLHive,
        GLPaymentReportCategory,
        GLChequeFormat,
        GLChequeSection,
        GLStubSection,
        GLSecondStubSection,
        GLDefaultHeader
    }
}
