/*
 * Exception for a failed login; it keeps the failure that caused it as its inner exception.
 */
using System;

namespace Utilities.Exceptions
{
    public class LoginFailedException : Exception
    {
        public LoginFailedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
