/*
 * Maps Script to the gscript table with ScriptId as primary key; unlike the cad_ and asc_ tables,
 * this table name has no prefix.
 */
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Dal.Configurations.Cadastros
{
    class ScriptConfiguration : EntityTypeConfiguration<Script>
    {
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public ScriptConfiguration()
        {
            this.HasKey(x => x.ScriptId);
            this.ToTable("gscript");
        }
    }
}
