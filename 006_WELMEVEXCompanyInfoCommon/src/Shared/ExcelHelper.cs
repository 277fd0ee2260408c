/*
 * Retries Excel interop calls that fail with COMException, and adds extension methods that find a
 * worksheet by name or copy sheet names or worksheets into lists. The sheet helpers make plain COM
 * calls without retrying; callers wrap them in the retry methods when needed.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
   public static class ExcelHelper
    {
        /// <summary>
        /// Makes up to 100 attempts and retries only on COMException, sleeping 50 ms between tries.
        /// A lasting failure therefore waits about 99 × 50 ms ≈ 5 s before the last exception is
        /// rethrown. Any other exception type escapes on the first attempt.
        /// </summary>
        public static TResult ExecuteFunctionWithRetry<TResult>(Func<TResult> function)
        {
            for (var i = 0; i < 100; i++)
            {
                try
                {
                   return function.Invoke();
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    if (i == 99)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                }
            }

            return default(TResult);
        }

        public static void ExecuteActionWithRetry(Action a)
        {
            var attempts = 100;

            do
            {
                try
                {
                    a.Invoke();
                    // Setting the counter to 0 is what ends the loop after a success.
                    attempts = 0;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // The failure that brings the count from 1 to 0, the 100th, is rethrown
                    // instead of retried.
                    attempts--;
                    if (attempts == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                }
            } while (attempts != 0);
        }

        internal static Worksheet GetSheet(this Sheets sheets, string name)
        {
            Worksheet sheet = null;
            foreach (Worksheet s in sheets)
            {
                // Returns the first match by exact, case-sensitive name, or null when no sheet
                // matches.
                if (s.Name == name) return s;
            }
            return sheet;
        }
        internal static IEnumerable<string> GetSheetNames(this Worksheets sheets)
        {
            // Builds a list in collection order, so callers get a snapshot and do not enumerate
            // the COM collection again.
            var names = new List<string>();
            foreach (Worksheet sheet in sheets)
            {
                names.Add(sheet.Name);
            }
            return names;
        }
        internal static IEnumerable<string> GetSheetNames(this Workbook workbook)
        {
            var names = new List<string>();
            foreach (Worksheet sheet in workbook.Worksheets)
            {
                names.Add(sheet.Name);
            }
            return names;
        }

        internal static IEnumerable<Worksheet> GetSheets(this Sheets sheets)
        {
            var names = new List<Worksheet>();
            foreach (Worksheet sheet in sheets)
            {
                names.Add(sheet);
            }
            return names;
        }
    }
}
