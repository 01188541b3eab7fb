/*
 * Maps Documento to table fin_documento for Entity Framework, keyed on DocumentoId.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
namespace ELLEVIO.Dal.Configurations.Financeiro {
	class DocumentoConfiguration : EntityTypeConfiguration<Documento>	{
		public DocumentoConfiguration() {
			this.HasKey(x => x.DocumentoId);

			this.ToTable("fin_documento");
		}
	}
}
