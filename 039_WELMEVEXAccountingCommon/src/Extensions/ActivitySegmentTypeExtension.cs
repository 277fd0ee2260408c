/*
 * Extension methods that read and write the "Padding" and "Position" entries of an
 * ActivitySegmentType's ExtendedColumns dictionary. Values are stored as given and read back
 * through ToString. Getters return an empty string when the key is missing or its value is null.
 * Setters overwrite an existing entry or add a new one.
 */
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Accounting.Common.Extensions
{
    public static class ActivitySegmentTypeExtension
    {
        private const string PADDING = "Padding";
        private const string POSITION = "Position";

        /// <summary>
        /// Takes the first character of the stored padding; when the padding is empty,
        /// FirstOrDefault yields the default char '\0'.
        /// </summary>
        public static char GetPaddingChar(this ActivitySegmentType activitySegmentType)
        {
            return activitySegmentType.GetPadding().ToCharArray().FirstOrDefault();
        }

        public static string GetPadding(this ActivitySegmentType activitySegmentType)
        {
            string padding = string.Empty;

            if (activitySegmentType.ExtendedColumns.ContainsKey(PADDING))
            {
                if (activitySegmentType.ExtendedColumns[PADDING] != null)
                {
                    padding = activitySegmentType.ExtendedColumns[PADDING].ToString();
                }
            }

            return padding;
        }

        /// <summary>
        /// The returned string is always empty, never the old or new value; the entry is replaced
        /// when the key exists, otherwise added.
        /// </summary>
        public static string SetPadding(this ActivitySegmentType activitySegmentType, string value)
        {
            string padding = string.Empty;

            if (activitySegmentType.ExtendedColumns.ContainsKey(PADDING))
            {
                activitySegmentType.ExtendedColumns[PADDING] = value;

                return padding;
            }

            activitySegmentType.ExtendedColumns.Add(PADDING, value);

            return padding;
        }

        public static string GetPosition(this ActivitySegmentType activitySegmentType)
        {
            string position = string.Empty;

            if (activitySegmentType.ExtendedColumns.ContainsKey(POSITION))
            {
                if (activitySegmentType.ExtendedColumns[POSITION] != null)
                {
                    position = activitySegmentType.ExtendedColumns[POSITION].ToString();
                }
            }

            return position;
        }

        /// <summary>
        /// Works like SetPadding under the "Position" key, and likewise always returns an empty
        /// string.
        /// </summary>
        public static string SetPosition(this ActivitySegmentType activitySegmentType, string value)
        {
            string position = string.Empty;

            if (activitySegmentType.ExtendedColumns.ContainsKey(POSITION))
            {
                activitySegmentType.ExtendedColumns[POSITION] = value;

                return position;
            }

            activitySegmentType.ExtendedColumns.Add(POSITION, value);

            return position;
        }
    }
}
