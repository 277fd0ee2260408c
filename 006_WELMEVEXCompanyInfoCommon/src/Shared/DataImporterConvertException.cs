/*
 * Raised when DataImporterValueParser cannot convert a date or decimal string, without a message.
 */
using System;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public class DataImporterConvertException : Exception
    {
        public DataImporterConvertException() : base()
        {

        }
        public DataImporterConvertException(string message) : base(message)
        {

        }
    }
}
