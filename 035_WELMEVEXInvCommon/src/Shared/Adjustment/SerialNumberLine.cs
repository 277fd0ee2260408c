/*
 * Wraps one serial number as a string for an adjustment report line.
 */
namespace WELMEVEX.Inv.Common.Shared.Adjustment
{
    public class SerialNumberLine
    {

       
        public string Value { get; set; }

    }
}
