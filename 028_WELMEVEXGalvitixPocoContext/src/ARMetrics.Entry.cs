/*
 * Completes ViewAREntry as a data contract that keeps object references, and fits it to the IPoco
 * and ISearchable interfaces. Two Translatable properties are built on first use over the numbered
 * description columns. DisplayEntryType looks up EntryType in an enum item list. The state,
 * validation and search members return fixed values.
 */
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    public partial class ViewAREntry : IPoco, ISearchable
    {
        
        #region Translatable properties declaration

        /// <summary>
        /// Cached wrappers that stay null until the matching property is first read.
        /// </summary>
        private Translatable _aRAccountingSetupDescription;
        private Translatable _territoryDescription;

        #endregion /Translatable properties declaration

        #region Translatable properties definition

        public Translatable ARAccountingSetupDescription
        {
            get
            {
                // The ?? assignment builds the wrapper once per instance and returns that same
                // object on later reads. It passes this entity, the name and five selectors for
                // slots 0 to 4 in order.
                return _aRAccountingSetupDescription ??
                       (_aRAccountingSetupDescription = new Translatable<ViewAREntry>(this, "ARAccountingSetupDescription",
                           entity => entity.ARAccountingSetupDescription_0, entity => entity.ARAccountingSetupDescription_1, entity => entity.ARAccountingSetupDescription_2, entity => entity.ARAccountingSetupDescription_3, entity => entity.ARAccountingSetupDescription_4));
            }
        }

        public Translatable TerritoryDescription
        {
            get
            {
                return _territoryDescription ??
                       (_territoryDescription = new Translatable<ViewAREntry>(this, "TerritoryDescription",
                           entity => entity.TerritoryDescription_0, entity => entity.TerritoryDescription_1, entity => entity.TerritoryDescription_2, entity => entity.TerritoryDescription_3, entity => entity.TerritoryDescription_4));
            }
        }

        #endregion /Translatable properties definition

        public SysEnumPair DisplayEntryType
        {
            get
            {
                // FirstOrDefault returns null when no item's WorkingValue equals EntryType.
                return
                    SysEnumBase<Metrics.AREntryType>.Items.FirstOrDefault(v => v.WorkingValue == EntryType);
            }
        }

        public PocoMetadata Metadata
        {
            get;
            set;
        }

        public ObjectState State
        {
            // Always reports Unchanged, whatever values the properties hold.
            get { return ObjectState.Unchanged; }
        }

        public ValidationResults Validate()
        {
            // Returns an empty result set, so validation never reports an error for this type.
            return new ValidationResults();
        }

        public string SearchQuery
        {
            // The same empty string for every instance.
            get { return string.Empty; }
        }
    }
}
