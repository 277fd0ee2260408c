/*
 * Flags enum, so Insert and Update combine into value 3.
 */
using System;

namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
  [Flags]
  public enum SaveBehavior
  {
    Insert = 1,
    Update = 2
  }
}
