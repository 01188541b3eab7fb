/*
 * Maps Formacao to cnv_formacao with explicit column names for its key and Descricao, both
 * matching the property names.
 */
using ELLEVIO.Model.Convencao;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Convencao.Configurations
{
    internal class FormacaoConfiguration : EntityTypeConfiguration<Formacao>
    {
        public FormacaoConfiguration()
        {
            HasKey(x => x.FormacaoId);
            Property(x => x.FormacaoId).HasColumnName("FormacaoId");
            // The column name is fixed here, so renaming the property does not change the table.
            Property(x => x.Descricao).HasColumnName("Descricao");
            ToTable("cnv_formacao");
        }
    }
}
