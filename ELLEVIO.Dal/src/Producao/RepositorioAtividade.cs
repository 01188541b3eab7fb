/*
 * Deletes an activity's input, machine and team rows through the caller's context;
 * ExecuteSqlCommand runs each delete immediately rather than at SaveChanges.
 */
namespace ELLEVIO.Dal.Producao {
    public class RepositorioAtividade {
        public void ExcluirItensDeAtividade(int atividadeId, EllevioContext context) {
            context.Database.ExecuteSqlCommand("DELETE FROM prod_atividade_insumo WHERE AtividadeId = {0}", atividadeId);
            context.Database.ExecuteSqlCommand("DELETE FROM prod_atividade_maquina WHERE AtividadeId = {0}", atividadeId);
            context.Database.ExecuteSqlCommand("DELETE FROM prod_atividade_equipe WHERE AtividadeId = {0}", atividadeId);
        }
    }
}
