/*
 * Entity Framework 6 context over MySQL, set up through the MySqlEFConfiguration attribute. It
 * exposes municipalities, churches and their movable and immovable assets. Default() builds a
 * context from the shared connection string singleton, and every SQL statement EF runs is echoed
 * to DebugHelper. OnModelCreating turns off database initialization, lazy loading and proxy
 * creation, and registers the four mapping classes.
 */
using System.Data.Entity;
using ELLEVIO.Dal.Configurations.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Shared;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Dal.Contexto.Igrejas.Configurations;
using ELLEVIO.Dal.Igrejas.Configurations;

namespace ELLEVIO.Dal.Contexto.Igrejas
{
    [DbConfigurationType(typeof(MySql.Data.Entity.MySqlEFConfiguration))]
    public class IgrejaContext : DbContext
    {
        #region DbSet

        public DbSet<Municipio> Municipios { get; set; }
        public DbSet<ClsIgreja> Igrejas { get; set; }
        public DbSet<PatrimonioImovel> BensImoveis { get; set; }
        public DbSet<PatrimonioMovel> BensMoveis { get; set; }
        #endregion

        #region Construtor
        
        public IgrejaContext(string connectionString)
            : base(connectionString)
        {
            base.Database.Log = delegate(string s) { DebugHelper.WriteLine(s); };
        }

        public static IgrejaContext Default()
        {
            return new IgrejaContext(ConnectionStringSingleton.Instance.ConnectionString);
        }

        #endregion

        #region Sobrescrita

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // A null initializer means EF never creates or migrates the schema, so the tables must
            // already exist.
            Database.SetInitializer<IgrejaContext>(null);

            base.Configuration.LazyLoadingEnabled = false;
            base.Configuration.ProxyCreationEnabled = false;

            modelBuilder.Configurations.Add(new MunicipioConfiguration());
            modelBuilder.Configurations.Add(new ClsIgrejaConfiguration());
            modelBuilder.Configurations.Add(new PatrimonioImovelConfiguration());
            modelBuilder.Configurations.Add(new PatrimonioMovelConfiguration());
        }

        #endregion
    }
}
