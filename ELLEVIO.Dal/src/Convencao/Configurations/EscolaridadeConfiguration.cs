/*
 * Maps Escolaridade to cnv_escolaridade with explicit column names for its key and Descricao, both
 * matching the property names.
 */
using ELLEVIO.Model.Convencao;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Convencao.Configurations
{
    internal class EscolaridadeConfiguration : EntityTypeConfiguration<Escolaridade>
    {
        public EscolaridadeConfiguration()
        {
            HasKey(x => x.EscolaridadeId);
            Property(x => x.EscolaridadeId).HasColumnName("EscolaridadeId");
            // Renaming the Descricao property leaves the column name fixed here, so the table
            // needs no change.
            Property(x => x.Descricao).HasColumnName("Descricao");
            ToTable("cnv_escolaridade");
        }
    }
}
