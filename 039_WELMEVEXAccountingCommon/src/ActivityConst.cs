/*
 * Lists the separator characters slash, backslash, dot and hyphen in a shared, modifiable static
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Common;

namespace WELMEVEX.Accounting.Common
{
    public class ActivityConst
    {
        public static List<String> StringSeparator = new List<String>() { "/", @"\", ".", "-" };
    }
}
