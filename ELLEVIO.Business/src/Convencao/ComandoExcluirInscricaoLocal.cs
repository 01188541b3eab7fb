/*
 * Deletes a locally entered registration and the financial records tied to it, all through one
 * context. The method stops before changing anything if the cash period for the registration date
 * is locked or the registration came from the Internet. Otherwise it reverses the annuity
 * settlements, deletes the registration and, when a receivable is linked, removes its settlement,
 * its costs and the receivable itself. Changes still pending in the context are written by the
 * single `SaveChanges` at the end.
 */
using System.Linq;
using System.Text;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Convencao.Repositorio;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Convencao
{
    public class ComandoExcluirInscricaoLocal
    {
        public void Executar(InscricaoDto inscricao)
        {
            using (var contexto = EllevioContext.Default())
            {
                var consultaSituacao = new ConsultaSituacaoCaixa();


                // The lock check reuses the open context. A locked date throws before any deletion
                // starts.
                if (consultaSituacao.VerificarBloqueioInterno(inscricao.Data, contexto))
                {
                    throw new RegraDeNegocioException(Model.Servicos.ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(inscricao.Data));
                }

                // Internet registrations are refused here; the message says to delete their bank
                // slip instead.
                if (inscricao.Tipo == Model.Convencao.TipoInscricao.Internet)
                {
                    var mensagem = new StringBuilder();

                    mensagem.AppendLine("Para apagar uma inscrição efetuada pela Internet, é necessário");
                    mensagem.AppendLine(""); 
                    mensagem.AppendLine("excluir o boleto associado");

                    throw new RegraDeNegocioException(mensagem.ToString());
                }

                var repositorioInscricao = new RepositorioInscricao(contexto.Database.Connection);

                var membroId = inscricao.MembroId;
                var anuidadesIds = inscricao.Anuidades;

                // The annuity settlements are reversed before the registration row is deleted,
                // using the member and annuity ids taken from the DTO.
                repositorioInscricao.EstornarQuitacaoDeAnuidade(membroId, anuidadesIds, contexto);

                repositorioInscricao.ExcluirPorId(inscricao.InscricaoId, contexto);

                // A `TituloId` of zero or less means no receivable is linked, so only the
                // registration is removed.
                if (inscricao.TituloId > 0)
                {
                    var titulo = new ControladorTitulo().Consultar(contexto).Where(t => t.TituloId == inscricao.TituloId).FirstOrDefault();

                    var consultaBaixas = new ConsultaBaixas();

                    var baixas = consultaBaixas.ConsultarBaixasPorTitulo(titulo.TituloId);
        
                    // Only a receivable with exactly one settlement is handled; more than one
                    // stops with a business-rule error.
                    if (baixas.Count > 1)
                    {
                        throw new RegraDeNegocioException("Operação não suportada");
                    }

                    var baixa = baixas[0];

                    new ComandoExcluirBaixaDeTitulo().Executar(titulo.TituloId, baixa.BaixaId, contexto, RotinaOrigemComandoExclusaoBaixa.Titulo);

                    // Each cost for the receivable is marked Deleted before the receivable itself,
                    // so all of them are removed by the same save.
                    foreach (var custo in contexto.Custos.Where(c => c.TituloId == titulo.TituloId))
                    {
                        contexto.Entry(custo).State = System.Data.Entity.EntityState.Deleted;
                    }

                    contexto.Entry(titulo).State = System.Data.Entity.EntityState.Deleted;
                }
                
                contexto.SaveChanges();
            }
        }
    }
}
