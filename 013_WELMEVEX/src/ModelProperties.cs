namespace WELMEVEX
{
    /// <summary>
    /// Defines the behaviour of properties wrt. clone objects
    /// </summary>
    public enum ModelProperties
    {
        /// <summary>
        /// This property will not be cloned (only support primitive properties).
        /// </summary>
        DoNotCopy,
        /// <summary>
        /// Properties are left unchanged. Primitives properties are copied,
        /// business objects are shared and entity properties are cloned
        /// </summary>
        SmartCopy,
        /// <summary>
        /// The AfterCloneHandler method will be called for this property
        /// </summary>
        UseAfterCloneHandler,
    }
}
