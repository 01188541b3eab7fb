/*
 * Maintains links between a person and a participant for the branch in FilialSingleton. Consultar
 * eager-loads both people and filters by that branch. Excluir reloads the link by RelacaoId in a
 * new context and deletes it if found. Salvar replaces loaded navigation objects with their keys,
 * stamps the branch, and inserts or updates depending on whether RelacaoId is zero.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Shared;
using System.Linq;
using System.Data.Entity;

namespace ELLEVIO.Business.Contabilidade
{
    public class ControladorRelacaoPessoaXParticipante : IControlador<RelacaoPessoaXParticipante>
    {
        public IQueryable<RelacaoPessoaXParticipante> Consultar()
        {
            return EllevioContext.Default().RelacaoPessoasXParticipantes
                    .Include(x => x.Pessoa)
                    .Include(x => x.Participante)
                    .Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        public void Excluir(RelacaoPessoaXParticipante entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                var relacao = dbc.RelacaoPessoasXParticipantes
                        .Include(x => x.Pessoa)
                        .Include(x => x.Participante)
                        .Where(x => x.RelacaoId == entidade.RelacaoId)
                        .FirstOrDefault();
                // If no link with that RelacaoId exists, the call returns without deleting
                // anything or raising an error.
                if (relacao != null)
                {
                    dbc.Entry(relacao).State = System.Data.Entity.EntityState.Deleted;
                    dbc.SaveChanges();
                }
            }

        }

        public void Salvar(RelacaoPessoaXParticipante entidade)
        {
            using (EllevioContext dbc = EllevioContext.Default())
            {
                if (entidade.Pessoa != null)
                {
                    entidade.PessoaId = entidade.Pessoa.PessoaId;
                    entidade.Pessoa = null;
                }
                if (entidade.Participante != null)
                {
                    // The participant's key is read from its PessoaId property.
                    entidade.ParticipanteId = entidade.Participante.PessoaId;
                    entidade.Participante = null;
                }
                // The branch is always the logged-in one, whatever the entity carried.
                entidade.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                var state = entidade.RelacaoId == 0 ? EntityState.Added : EntityState.Modified;
                dbc.Entry(entidade).State = state;
                dbc.SaveChanges();
            }
        }
    }
}
