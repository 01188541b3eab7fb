/*
 * Maps Funcao to cnv_funcao with explicit column names for its key and Descricao, both matching
 * the property names.
 */
using ELLEVIO.Model.Convencao;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Convencao.Configurations
{
    internal class FuncaoConfiguration : EntityTypeConfiguration<Funcao>
    {
        public FuncaoConfiguration()
        {
            HasKey(x => x.FuncaoId);
            Property(x => x.FuncaoId).HasColumnName("FuncaoId");
            // The column name is fixed here, so renaming the property does not change the table.
            Property(x => x.Descricao).HasColumnName("Descricao");
            ToTable("cnv_funcao");
        }
    }
}
