using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using WELMEVEX.Core.QuaneNex.Provider.Helper;

namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    /// <summary>
    /// The system database's tables that the providers read and write; each table bears its
    /// entity's name. The schema belongs to the database: it is neither created nor checked.
    /// </summary>
    public class QuaneNexEntities : DbContext
    {
        static QuaneNexEntities()
        {
            Database.SetInitializer<QuaneNexEntities>(null);
        }

        public QuaneNexEntities(string connectionString)
            : base(connectionString)
        {
        }

        public virtual DbSet<Enterprise> Enterprise { get; set; }
        public virtual DbSet<EnterpriseInRole> EnterpriseInRole { get; set; }
        public virtual DbSet<EnterpriseMailConfig> EnterpriseMailConfig { get; set; }
        public virtual DbSet<SecurityProfile> SecurityProfile { get; set; }
        public virtual DbSet<SecurityRight> SecurityRight { get; set; }
        public virtual DbSet<SecurityMasterRight> SecurityMasterRight { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }

    /// <summary>
    /// Opens contexts on the system connection string.
    /// </summary>
    public class QuaneNexEntityFactory
    {
        public QuaneNexEntities Create()
        {
            return new QuaneNexEntities(ConnectionHelper.ConnectionProvider.GetConnectionString());
        }
    }
}
