namespace WELMEVEX
{
    /// <summary>
    /// Class that supports validation but not the IDataErrorInfo and INotifyPropertyChanged interfaces
    /// </summary>
    public interface IValidable
    {
        /// <summary>
        /// Return the state of the business or view model. The object can be valid but 
        /// have its properties raise some errors (the object IsValid property returned true)
        /// </summary>
        bool IsValid { get;}
        /// <summary>
        /// Recomputes the validation state reported by IsValid.
        /// </summary>
        void Validate();
    }
}
