using System;

using WELMEVEX.Properties;

namespace WELMEVEX
{
  /// <summary>
  /// Represents general exception on client side
  /// </summary>
  public class ClientException : Exception
  {
    #region - Constructors -

    /// <summary>
    /// Default constructor
    /// </summary>
    public ClientException()
      : base(Resources.ClientException)
    {        
    }
    /// <summary>
    /// Constructor with message
    /// </summary>
    /// <param name="message">Exception's message</param>
    public ClientException(string message) : base(message)
    {
    }
    /// <summary>
    /// Constructor with message and inner exception
    /// </summary>
    /// <param name="message">Exception's message</param>
    /// <param name="innerException">Inner exception</param>
    public ClientException(string message, Exception innerException) : base(message, innerException)
    {
    }

    #endregion
  }
}
