using System;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Helper class to compare POCO object properties of supported types
    /// </summary>
    public static class EqualityComparer
    {
        /// <summary>
        /// Method to determine if binary values are the same.
        /// </summary>
        /// <param name="binaryValue1">Value 1 to be compared</param>
        /// <param name="binaryValue2">Value 2 to be compared</param>
        /// <returns>True if values are the same</returns>
        public static bool BinaryEquals(object binaryValue1, object binaryValue2)
        {
            // if both values are the same reference (or both null) then they are the same
            if (binaryValue1 == binaryValue2)
                return true;

            // Non-array values cast to null here, so any object that is not a byte array only
            // compares equal by reference.
            Byte[] inputArray = binaryValue1 as Byte[];
            Byte[] outputArray = binaryValue2 as Byte[];

            // If both values are not null then compare the arrays
            if ((inputArray != null) && (outputArray != null))
            {
                // Arrays of different length are never equal; for equal lengths the bytes are
                // compared one by one, e.g. {1,2} and {1,3} fail at index 1.
                if (inputArray.Length != outputArray.Length)
                    return false;

                for (int x = 0; x < inputArray.Length; x++)
                    if (inputArray[x] != outputArray[x])
                        return false;

                return true;
            }

            // Reached when exactly one side is null or not a byte array.
            return false;
        }
    }
}
