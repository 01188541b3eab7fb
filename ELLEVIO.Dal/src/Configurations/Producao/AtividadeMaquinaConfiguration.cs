/*
 * Maps AtividadeMaquina to prod_atividade_maquina; its required link to Atividade is declared in
 * AtividadeConfiguration.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class AtividadeMaquinaConfiguration : EntityTypeConfiguration<AtividadeMaquina>
    {
        public AtividadeMaquinaConfiguration()
        {
            // The key property is AtividadePatrimonioId, and it keeps its conventional column
            // name.
            HasKey(x => x.AtividadePatrimonioId);
            // MarcadoParaExclusao is not mapped, so it is never stored.
            Ignore(x => x.MarcadoParaExclusao);
            ToTable("prod_atividade_maquina");
        }
    }
}
