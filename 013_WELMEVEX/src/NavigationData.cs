/*
 * Carries ordered GUIDs with two flags telling whether the start and the end are included.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX
{
    public class NavigationData
    {
        public List<Guid> OrderedGuids { get; set; }
        public bool containsStart { get; set; }
        public bool containsEnd { get; set; }
    }
}
