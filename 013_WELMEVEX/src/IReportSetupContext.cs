/*
 * Report setup contract that returns the settings UI class as a string.
 */
namespace WELMEVEX
{
    public interface IReportSetupContext
    {
        string GetSettingClassUI();
    }
}
