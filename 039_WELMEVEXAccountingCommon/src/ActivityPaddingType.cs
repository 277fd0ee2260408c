/*
 * Declares the two padding-side codes as string constants on a SysEnumBase type.
 */
using System;
using WELMEVEX.Core.Poco;


namespace WELMEVEX.Accounting.Common
{
    public class ActivityPaddingType : SysEnumBase<ActivityPaddingType>
    {
        
        public const String Left = "100_LEFT";
        public const String Right = "100_RIGHT";
    }
}
