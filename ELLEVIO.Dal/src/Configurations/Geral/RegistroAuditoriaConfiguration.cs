/*
 * Maps RegistroAuditoria to table sis_auditoria, keyed on RegistroId.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using ELLEVIO.Model.Sistema;

namespace ELLEVIO.Dal.Configurations.Geral {
	class RegistroAuditoriaConfiguration : EntityTypeConfiguration<RegistroAuditoria> {
		public RegistroAuditoriaConfiguration() {
			this.HasKey(x => x.RegistroId);
			// The database does not generate RegistroId, so each record must have it set before
			// saving.
			this.Property(x => x.RegistroId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			
			this.ToTable("sis_auditoria");
		}
	}
}
