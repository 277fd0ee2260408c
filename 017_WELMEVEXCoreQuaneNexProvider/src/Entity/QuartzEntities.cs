namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    // The scheduler tables that QRTZ_TRIGGERS points to; the providers read none of their columns.
    public class QRTZ_CRON_TRIGGERS
    {
    }

    public class QRTZ_JOB_DETAILS
    {
    }

    public class QRTZ_SIMPLE_TRIGGERS
    {
    }
}
