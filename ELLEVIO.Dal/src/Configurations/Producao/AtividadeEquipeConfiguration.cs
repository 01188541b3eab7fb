/*
 * Maps AtividadeEquipe to prod_atividade_equipe; its required link to Atividade is declared in
 * AtividadeConfiguration.
 */
using ELLEVIO.Model.Producao;
using System.Data.Entity.ModelConfiguration;

namespace ELLEVIO.Dal.Configurations.Producao
{
    internal class AtividadeEquipeConfiguration : EntityTypeConfiguration<AtividadeEquipe>
    {
        public AtividadeEquipeConfiguration()
        {
            HasKey(x => x.AtividadeEquipeId);
            // MarcadoParaExclusao is not mapped, so it lives only on the loaded object.
            Ignore(x => x.MarcadoParaExclusao);
            ToTable("prod_atividade_equipe");
        }
    }
}
