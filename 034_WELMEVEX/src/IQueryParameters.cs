/*
 * Collects include paths and named post-read actions for queries over T through the Add methods,
 * and renders itself as a string or key.
 */
using System.Collections.Generic;

namespace WELMEVEX
{
    public interface IQueryParameters<in T> 
    {
        List<string> IncludeString { get; }
        ICollection<string> PostReadActions { get; }
        void AddInclude(string include);
        void AddPostReadAction(string actionName);
        bool HasPostReadActions { get; }
        string ToString();
        string ToKey();
    }
}
