/*
 * Defines three exception types (trial version, warning and business), each with the usual three
 * constructors. The parameterless constructor takes its message from the localized resources. The
 * other two pass the given message and inner exception straight to Exception. None adds members of
 * its own, so each carries only a message and an optional inner exception.
 */
using WELMEVEX.Properties;
using System;

namespace WELMEVEX
{
    public class TrialVersionException : Exception
    {
        public TrialVersionException()
            : base(Resources.A0431M002_AvailableInFullVersion)
        {
        }

        public TrialVersionException(string message)
            : base(message)
        {
        }

        public TrialVersionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class WarningException : Exception
    {
        public WarningException()
            : base(Resources.BusinessWarningException)
        {
        }

        public WarningException(string message)
            : base(message)
        {
        }

        public WarningException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class BusinessException : Exception
    {
        public BusinessException()
            : base(Resources.BusinessException)
        {
        }

        public BusinessException(string message)
            : base(message)
        {
        }

        public BusinessException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
