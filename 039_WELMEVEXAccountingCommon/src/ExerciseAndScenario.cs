/*
 * Pairs a model identifier and its ModelType with descriptive text.
 */
using System;

namespace WELMEVEX.Accounting.Common
{
    public class ExerciseAndScenario
    {
        public string Description { get; set; }
        public Guid ModelGuid { get; set; }
        public ModelType Type { get; set; }
        public string TypeDescription { get; set; }

        /// <summary>
        /// Returns only the model GUID as text, so string conversion yields the identifier rather
        /// than Description.
        /// </summary>
        public override string ToString()
        {
            return this.ModelGuid.ToString();
        }
    }
}
