/*
 * Moves a settlement (baixa) to another bank account. It loads the settlement with its entries and
 * refuses the change in three cases: the cash for the settlement's date is locked, the first entry
 * has no bank account, or the relationship is not one-to-one. It then rewrites the first entry's
 * account, stamps the audit data and saves. When the logged-in branch uses accounting integration,
 * it reprocesses the title's cash basis.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Exceptions;
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Cadastros.Dto;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoAlterarContaDaBaixa
    {
        public void Executar(int baixaId, int contaBancariaId)
        {
            using (var contexto = EllevioContext.Default())
            {
                // Lancamentos is loaded eagerly because the checks and the update below read
                // Lancamentos[0].
                var baixa = contexto.Baixas.Include(x => x.Lancamentos).Where(x => x.BaixaId == baixaId).FirstOrDefault();

                if (baixa is null)
                {
                    throw new RegraDeNegocioException("Baixa não encontrada.");
                }

                var consultaCaixa = new ConsultaSituacaoCaixa();

                // Uses the internal check on this same context, so no second context is opened.
                if (consultaCaixa.VerificarBloqueioInterno(baixa.Data, contexto))
                {
                    throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(baixa.Data));
                }

                if ((baixa.Lancamentos?.Count ?? 0) == 0 || baixa.Lancamentos[0].ContaBancariaId == 0)
                {
                    throw new RegraDeNegocioException("A baixa não possui conta bancária associada.");
                }

                var consultaRelacionamento = new ConsultaRelacionamento();

                if (consultaRelacionamento.IdentificarTipoDeRelacionamentoPorBaixa(contexto, baixa.BaixaId) != ELLEVIO.Model.TipoRelacao.Um_para_Um)
                {
                    throw new RegraDeNegocioException("Não é possível alterar a conta bancária de uma baixa que não seja do tipo 'Um para Um'.");
                }

                // Only the first entry is changed; the one-to-one check above is what lets a
                // single entry stand for the whole settlement.
                baixa.Lancamentos[0].ContaBancariaId = contaBancariaId;
                baixa.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                contexto.PrintUpdatableEntries();
                // The change is saved before any reprocessing is started.
                contexto.SaveChanges();

                if (FilialSingleton.Instancia.FilialLogada.UsarIntegracaoContabil)
                {
                    var comandoTitulo = new ComandoPersistirTitulo();

                    // Start and end are both the settlement's date, so reprocessing covers that
                    // one day only.
                    comandoTitulo.ReprocessarRegimeDeCaixa(baixa.TituloId, baixa.Data, baixa.Data, new ProgressoReprocessamentoRegimeCaixaStub());
                }
            }
        }
    }
}
