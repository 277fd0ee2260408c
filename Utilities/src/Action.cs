namespace Utilities
{
    /// <summary>
    /// What a push tells the sync platform; its name is the path it is sent to.
    /// </summary>
    public enum Action
    {
        UPDATE,
        HEARTBEAT
    }
}
