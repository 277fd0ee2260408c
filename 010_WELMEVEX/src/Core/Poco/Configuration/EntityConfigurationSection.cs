/*
 * Reads the "entityConfiguration" section through the Enterprise Library configuration source and
 * uses it to resolve types from the "Types" collection and assemblies from "pocoAssemblies", and
 * to build POCO instances. The Get*Type methods use a section cached once when the class is first
 * used. GetAssembly, GetAssemblies and CreatePoco read the section fresh on each call, so they see
 * configuration changes. The two copy helpers at the end build new instances of the configured
 * types, fill them from an existing object and set their change-tracking state.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Linq;
using System;

namespace WELMEVEX.Core.Poco.Configuration
{

    /// <summary>
    /// Configuration information for entity types and assemblies.
    /// <section name="entityConfiguration" type="WELMEVEX.Core.Poco.Configuration.EntityConfigurationSection, WELMEVEX.Core.Poco" 
    ///  requirePermission="false" restartOnExternalChanges="false" allowDefinition="MachineToApplication" allowLocation="false" />
    /// </summary>
    public class EntityConfigurationSection : SerializableConfigurationSection
    {
        // this constant defines the configuration section name
        private const string SectionName = "entityConfiguration";
        // this constant defines the configuration element name
        private const string TypesName = "WELMEVEX.Acomba.PocoContext";

        /// <summary>
        /// Empty constructor. Needed for serialization and deserialization 
        /// </summary>
        public EntityConfigurationSection()
        {
        }

        /// <summary>
        /// Static readonly, so it is read once at type initialization and is null when the section
        /// is absent. Later configuration changes do not reach the methods that use it.
        /// </summary>
        private static readonly EntityConfigurationSection DefaultSection =
            (EntityConfigurationSection)ConfigurationSourceFactory.Create().GetSection(SectionName);

        /// <summary>
        /// Configured type list
        /// </summary>
        [ConfigurationProperty("Types", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(AssemblyCollection), AddItemName = "add")]
        public AssemblyCollection ConfigurationElements
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Required by Infrastructure")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "Required by Infrastructure")]
            get
            {
                // The same "Types" key must appear in the ConfigurationProperty attribute above,
                // because the base indexer looks the collection up by that name.
                return (AssemblyCollection)base["Types"];
            }
        }

        [ConfigurationProperty("pocoAssemblies", IsRequired = false)]
        [ConfigurationCollection(typeof(PocoAssemblyCollection))]
        public PocoAssemblyCollection PocoAssemblies
        {
            get
            {                
                return (PocoAssemblyCollection)this["pocoAssemblies"];
            }
        }        


        /// <summary>
        /// Resolves the "type" attribute of the TypesName entry in the cached section. Type.GetType
        /// returns null when the name cannot be resolved, and the name must be assembly-qualified
        /// unless the type lives in the calling assembly or the core library.
        /// </summary>
        public static Type GetReportType()
        {
            var section = DefaultSection;
            return Type.GetType(section.ConfigurationElements[TypesName].AssemblyType);
        }

        public static Type GetFileArchiveType()
        {
            var section = DefaultSection;
            return Type.GetType(section.ConfigurationElements[TypesName].AssemblyType);
        }

        public static Type GetEntityRecordInfoType()
        {
            var section = DefaultSection;
            return Type.GetType(section.ConfigurationElements[TypesName].AssemblyType);
        }

        public static Type GetWorkstationType()
        {
            var section = DefaultSection;
            return Type.GetType(section.ConfigurationElements[TypesName].AssemblyType);
        }

        /// <summary>
        /// Unlike the getters above, this reads the section fresh each call and falls back to
        /// "WELMEVEX.Data.Models" when the section is absent.
        /// </summary>
        public static Assembly GetAssembly()
        {
            EntityConfigurationSection section = 
                (EntityConfigurationSection)ConfigurationSourceFactory.Create().GetSection(SectionName);

            if (section != null)
            {
                // EntityAssembly is used as a simple assembly name and handed to CreateAssembly
                // for lookup or loading.
                return CreateAssembly(section.ConfigurationElements.EntityAssembly);
            }
            
            return CreateAssembly("WELMEVEX.Data.Models");
        }

        public static IEnumerable<Assembly> GetAssemblies()
        {
            EntityConfigurationSection section =
                (EntityConfigurationSection)ConfigurationSourceFactory.Create().GetSection(SectionName);
            List<Assembly> retVal = new List<Assembly>();

            // The result is never empty. Either every configured name is loaded in configuration
            // order, with a repeated name adding the same assembly again, or the list holds the
            // single assembly from GetAssembly.
            if (section != null && section.PocoAssemblies.Count > 0)
            {
                foreach(PocoAssembly pocoAssembly in section.PocoAssemblies)
                {
                    String assemblyType = pocoAssembly.Assembly;
                    retVal.Add(CreateAssembly(assemblyType));
                }                    
            }
            else
            {
                retVal.Add(GetAssembly());
            }                
            return retVal;
        }


        /// <summary>
        /// Create a Report template Instance.
        /// </summary>
        /// <returns>a <see cref="IReportTemplate" /> Instance. </returns>
        public static IReportTemplate CreateReportTemplate()
        {
            return CreatePoco<IReportTemplate>(TypesName);
        }

        /// <summary>
        /// Create a file arvhive Instance.
        /// </summary>
        /// <returns>a <see cref="IFileArchive" /> Instance. </returns>
        public static IFileArchive CreateFileArchive()
        {
            return CreatePoco<IFileArchive>(TypesName);
        }

        /// <summary>
        /// Looks up the entry keyed by type, resolves its "type" attribute and creates an instance
        /// through the type's parameterless constructor. It returns null when the section is absent
        /// or the type cannot be resolved. The final cast throws if the created type does not
        /// implement TPoco.
        /// </summary>
        private static TPoco CreatePoco<TPoco>(string type) where TPoco : class, IPoco
        {
            var section = (EntityConfigurationSection)ConfigurationSourceFactory.Create().GetSection(SectionName);

            if (section != null)
            {
                Type assemblyAndType = Type.GetType(section.ConfigurationElements[type].AssemblyType);
                if (assemblyAndType == null)
                {
                    return null;
                }

                return (TPoco)Activator.CreateInstance(assemblyAndType);
            }

            return null;
        }


        /// <summary>
        /// Searches assemblies already loaded in the current AppDomain by exact, case-sensitive
        /// simple name, so a loaded assembly is reused. Otherwise it falls back to Assembly.Load
        /// with the same string, which throws if no such assembly can be found.
        /// </summary>
        private static Assembly CreateAssembly(string assemblyType)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(ass => ass.GetName().Name == assemblyType);
            if(assembly != null)
            {
                return assembly;
            }

            return Assembly.Load(assemblyType);
        }

        /// <summary>
        /// Builds a new instance of the configured report-template type and copies item's fields
        /// into it. It then sets the copy's change-tracking state to match item.State.
        /// </summary>
        public static IReportTemplate CreateReportTemplate(IReportTemplate item)
        {
            IReportTemplate reportTemplateBackup = EntityConfigurationSection.CreateReportTemplate();
            reportTemplateBackup.Id = item.Id;
            reportTemplateBackup.ReportKey = item.ReportKey;
            reportTemplateBackup.Name = item.Name;
            reportTemplateBackup.ModuleName = item.ModuleName;
            reportTemplateBackup.Description = item.Description;
            reportTemplateBackup.DateCreated = item.DateCreated;
            reportTemplateBackup.DateUpdated = item.DateUpdated;
            reportTemplateBackup.FileArchiveId = item.FileArchiveId;
            // CustomFileArchive is copied only when the copied FileArchiveId is set and is not
            // Guid.Empty. Otherwise the new instance keeps its own default.
            if (reportTemplateBackup.FileArchiveId != null && reportTemplateBackup.FileArchiveId != Guid.Empty)
            {
                reportTemplateBackup.CustomFileArchive = item.CustomFileArchive;
            }
            reportTemplateBackup.TimeStamp = item.TimeStamp;
            reportTemplateBackup.IsEditable = item.IsEditable;
            reportTemplateBackup.ParentId = item.ParentId;
            reportTemplateBackup.OriginalId = item.OriginalId;
            reportTemplateBackup.SubreportTemplates = item.SubreportTemplates;
            // Deleted, Added and Modified each map to the matching mark. Every other state,
            // including Unchanged, ends as Unchanged. Each branch sets a state only if the new
            // instance implements IObjectWithChangeTracker.
            if (item.State == ObjectState.Deleted)
            {
                IObjectWithChangeTracker tracker = reportTemplateBackup as IObjectWithChangeTracker;
                if (tracker != null)
                {
                    tracker.MarkAsDeleted();
                }
            }
            else if (item.State == ObjectState.Added)
            {
                IObjectWithChangeTracker tracker = reportTemplateBackup as IObjectWithChangeTracker;
                if (tracker != null)
                {
                    tracker.MarkAsAdded();
                }
            }
            else if (item.State == ObjectState.Modified)
            {
                IObjectWithChangeTracker tracker = reportTemplateBackup as IObjectWithChangeTracker;
                if (tracker != null)
                {
                    tracker.MarkAsModified();
                }
            }
            else
            {
                IObjectWithChangeTracker tracker = reportTemplateBackup as IObjectWithChangeTracker;
                if (tracker != null)
                {
                    tracker.MarkAsUnchanged();
                }
            }
            return reportTemplateBackup;
        }

        /// <summary>
        /// Returns null for a null item. Otherwise it creates a new archive record rather than a
        /// copy of item's identity: it gets a fresh Guid and the current local time as DateCreated,
        /// and only the parameter, module, category, file name and content come from item.
        /// </summary>
        public static IFileArchive CreateFileArchiveFromExistingArchive(IFileArchive item)
        {
            if (item == null)
            {
                return null;
            }

            IFileArchive fileArchive = EntityConfigurationSection.CreateFileArchive();
            fileArchive.Id = Guid.NewGuid();
            fileArchive.Parameter = item.Parameter;
            fileArchive.ModuleName = item.ModuleName;
            fileArchive.CategoryName = item.CategoryName;
            fileArchive.DateCreated = System.DateTime.Now;
            fileArchive.FileContent = item.FileContent;
            fileArchive.FileName = item.FileName;

            // Marking it Added makes change tracking treat the archive as a new record to insert,
            // separate from the source archive.
            fileArchive.MarkAsAdded();

            return fileArchive;
        }
    }
}
