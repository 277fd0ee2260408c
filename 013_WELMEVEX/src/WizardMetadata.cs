/*
 * Settable description of a wizard: its identity, dependencies given as strings, presenter type,
 * position, parent module, state flags and an arbitrary context object.
 */
using System;
using System.Collections.ObjectModel;

namespace WELMEVEX
{
    public class WizardMetadata
    {
        public WizardMetadata()
        {
            // Starts non-null so callers can add dependencies at once, though the setter can still
            // replace it.
            WizardDependencies = new Collection<string>();
        }

        public string Name { get; set; }

        public string Id { get; set; }

        public Collection<string> WizardDependencies { get; set; }

        public string Description { get; set; }

        public Type PresenterType { get; set; }

        public int RelativePositionIndex { get; set; }

        public ModuleMetadata Parent { get; set; }

        public bool IsActive { get; set; }

        public bool IsMandatory { get; set; }

        public Object Context { get; set; }
    }
}
