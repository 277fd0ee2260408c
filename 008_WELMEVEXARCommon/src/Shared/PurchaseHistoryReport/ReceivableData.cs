/*
 * Holds one receivable's amounts per month over five years and flattens them into points for a
 * chart. The constructor fills MonthlyDatas with twelve entries, and the GraphMonthlyDatas getter
 * depends on that because it reads indexes 0 to 11.
 */
using System;
using System.Collections.Generic;

using WELMEVEX.Report;
using WELMEVEX.AR.Common.Shared.CustomerListReport;

namespace WELMEVEX.AR.Common.Shared.PurchaseHistoryReport
{
  [Serializable]
  public class ReceivableData
  {
    public ReceivableData()
    {
      InitializeElements();
    }

    public Guid ReceivableId { get; set; }
    public string ReceivableDescription { get; set; }
    public int BaseYear { get; set; }
    public MonthlyData[] MonthlyDatas { get; set; }
    public List<GraphMonthlyData> GraphMonthlyDatas
    {
      get
      {
        List<GraphMonthlyData> _GraphMonthlyDatas = new List<GraphMonthlyData>();

        for (int i = 0; i < 12; i++)
        {
          // Each read builds a new list of 60 points, five per month in month order: Year1Amount
          // is labelled BaseYear - 4 and Year5Amount is labelled BaseYear, so BaseYear 5 gives
          // labels "1" to "5". If MonthlyDatas is replaced by a shorter array or holds null
          // entries, this throws.
          _GraphMonthlyDatas.Add(new GraphMonthlyData { Month = MonthlyDatas[i].MonthDescription, Year = (BaseYear - 4).ToString(), Value = MonthlyDatas[i].Year1Amount });
          _GraphMonthlyDatas.Add(new GraphMonthlyData { Month = MonthlyDatas[i].MonthDescription, Year = (BaseYear - 3).ToString(), Value = MonthlyDatas[i].Year2Amount });
          _GraphMonthlyDatas.Add(new GraphMonthlyData { Month = MonthlyDatas[i].MonthDescription, Year = (BaseYear - 2).ToString(), Value = MonthlyDatas[i].Year3Amount });
          _GraphMonthlyDatas.Add(new GraphMonthlyData { Month = MonthlyDatas[i].MonthDescription, Year = (BaseYear - 1).ToString(), Value = MonthlyDatas[i].Year4Amount });
          _GraphMonthlyDatas.Add(new GraphMonthlyData { Month = MonthlyDatas[i].MonthDescription, Year = (BaseYear).ToString(), Value = MonthlyDatas[i].Year5Amount });
        }

        return _GraphMonthlyDatas;
      }
    }

    private void InitializeElements()
    {
      MonthlyDatas = new MonthlyData[12];
      // MonthNumber is one-based, so index 0 holds month 1 and index 11 holds month 12.
      for (byte month = 0; month < 12; month++)
        MonthlyDatas[month] = new MonthlyData { MonthNumber = (byte)(month + 1) };
    }
  }
}
