namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    using System;
    using WELMEVEX.Core.QuaneNex.Provider.Properties;

    /// <summary>
    /// Checks of user, role and right names before they reach the store. The value is trimmed in
    /// place; the limits are those the callers pass.
    /// </summary>
    public static class SecurityUtility
    {
        /// <summary>
        /// Returns false for a value that fails a requested check: null, empty after trimming,
        /// holding a comma, or longer than maxSize (0 means no limit).
        /// </summary>
        public static bool ValidateParameter(ref string param, bool checkForNull, bool checkIfEmpty, bool checkForCommas, int maxSize)
        {
            if (param == null)
                return !checkForNull;

            param = param.Trim();
            if ((checkIfEmpty && param.Length < 1) ||
                (maxSize > 0 && param.Length > maxSize) ||
                (checkForCommas && param.Contains(",")))
                return false;

            return true;
        }

        /// <summary>
        /// The same checks as ValidateParameter, failing with an exception that names the
        /// parameter.
        /// </summary>
        public static void CheckParameter(ref string param, bool checkForNull, bool checkIfEmpty, bool checkForCommas, int maxSize, string paramName)
        {
            if (param == null)
            {
                if (checkForNull)
                    throw new ArgumentNullException(paramName);
                return;
            }

            param = param.Trim();
            if (checkIfEmpty && param.Length < 1)
                throw new ArgumentException(string.Format(Resource.ParameterCannotBeEmpty, null, paramName), paramName);

            if (maxSize > 0 && param.Length > maxSize)
                throw new ArgumentException(string.Format(Resource.ParameterTooLong, maxSize, paramName), paramName);

            if (checkForCommas && param.Contains(","))
                throw new ArgumentException(Resource.ParameterCannotContainComma, paramName);
        }
    }
}
