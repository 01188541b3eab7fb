/*
 * Maps OcorrenciaConvencao to cnv_ocorrencia, storing MovimentacaoString in column Movimentacao
 * while the Movimentacao property itself stays unmapped.
 */
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Tipos;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Convencao.Configurations
{
    internal class OcorrenciaConfiguration : EntityTypeConfiguration<OcorrenciaConvencao>
    {
        public OcorrenciaConfiguration()
        {
            HasKey(x => x.OcorrenciaId);
            Property(x => x.OcorrenciaId).HasColumnName("OcorrenciaId");
            Property(x => x.Descricao).HasColumnName("Descricao");
            // Any conversion between Movimentacao and MovimentacaoString must happen in the model
            // class, because EF only reads and writes the string.
            Ignore(x => x.Movimentacao);
            Property(x => x.MovimentacaoString).HasColumnName("Movimentacao");
            ToTable("cnv_ocorrencia");
        }
    }
}
