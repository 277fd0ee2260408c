using System;

namespace WELMEVEX.CompanyBase.Common.Shared.ImportErrorUtil
{
    /// <summary>
    /// Exception named warning because they have no impact on the current process in this form.
    /// </summary>
    public class ImportWarningException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportWarningException"/> class.
        /// </summary>
        public ImportWarningException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportWarningException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ImportWarningException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Class
    /// </summary>
    /// <seealso cref="System.Exception" />
    public class ImportDetailedException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDetailedException"/> class.
        /// </summary>
        public ImportDetailedException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDetailedException"/> class.
        /// </summary>
        /// <param name="baseException">The base exception.</param>
        /// <param name="detail">The detail.</param>
        public ImportDetailedException(Exception baseException, string detail) : base(baseException.Message + " (" + detail + ")", baseException)
        {
        }
    }
}
