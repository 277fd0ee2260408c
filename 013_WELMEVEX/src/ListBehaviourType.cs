namespace WELMEVEX
{
    public enum ListBehaviourType
    {
        /// <summary>
        /// Long list, fetch all data    
        /// </summary>
        LoadAll,
        /// <summary>
        /// Big data, use 'Virtual' behaviour, only fetch the number of pages required by users
        /// </summary>
        Virtual,
        /// <summary>
        /// huge data, uses virtualization and server dynamic filtering and sorting
        /// </summary>
        Dynamic
    }
}
