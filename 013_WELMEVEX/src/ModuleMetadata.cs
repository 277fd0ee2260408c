/*
 * Holds a module's name, its relative position and a collection of wizard metadata that the
 * constructor creates empty.
 */
using System.Collections.ObjectModel;

namespace WELMEVEX
{
    public class ModuleMetadata
    {
        public ModuleMetadata()
        {
            WizardMetadatas = new System.Collections.ObjectModel.Collection<WizardMetadata>();
        }

        public Collection<WizardMetadata> WizardMetadatas { get; set; }
        public string Name { get; set; }
        public int RelativePositionIndex { get; set; }
    }
}
