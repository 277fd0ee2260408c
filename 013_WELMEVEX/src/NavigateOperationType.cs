/*
 * Record navigation moves: first, previous, next and last.
 */
namespace WELMEVEX
{
    public enum NavigateOperationType
    {
        First,
        Previous,
        Next,
        Last
    }
}
