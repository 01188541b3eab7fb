/*
 * Maps SituacaoCaixa to fin_situacao_caixa with one row per date and Filial. Find takes the date
 * first, then FilialId.
 */
using System.Data.Entity.ModelConfiguration;
using ELLEVIO.Model.Financeiro;
using System.ComponentModel.DataAnnotations.Schema;

namespace ELLEVIO.Dal.Configurations.Financeiro
{
    class SituacaoCaixaConfiguration : EntityTypeConfiguration<SituacaoCaixa>
    {
        public SituacaoCaixaConfiguration()
        {
            HasKey(s => new { s.Data, s.FilialId });

            ToTable("fin_situacao_caixa");
        }
    }
}
