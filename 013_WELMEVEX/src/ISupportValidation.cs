using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX
{
    /// <summary>
    /// Implemented by the WELMEVEX.Core.Poco to enable IDataErrorInfo
    /// </summary>
    public interface ISupportValidation : IValidable, IDataErrorInfo, INotifyPropertyChanged
    {
        /// <summary>
        /// Enterprise Library results behind the IDataErrorInfo messages.
        /// </summary>
        ValidationResults ValidationResults { get;}
    }
}
