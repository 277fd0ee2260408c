/*
 * Defines AdminException and OptimisticConcurrencyException, each with a default message from
 * localized resources and the usual message and inner-exception constructors. This
 * OptimisticConcurrencyException is its own type in this namespace, separate from any framework
 * class of the same name.
 */
using System;
using WELMEVEX.Properties;

namespace WELMEVEX
{
    public class AdminException : Exception
    {
        public AdminException()
            : base(Resources.AdminException)
        {
        }

        public AdminException(string message)
            : base(message)
        {
        }

        public AdminException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class OptimisticConcurrencyException : Exception
    {
        public OptimisticConcurrencyException()
            : base(Resources.ConcurrencyException)
        {
        }

        public OptimisticConcurrencyException(string message)
            : base(message)
        {
        }

        public OptimisticConcurrencyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
