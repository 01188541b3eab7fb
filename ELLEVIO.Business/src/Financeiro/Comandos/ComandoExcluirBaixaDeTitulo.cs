/*
 * Deletes one settlement (baixa) of a title along with its links to bank entries and its
 * cash-basis accounting entries. It first checks that the settlement's cash date is not locked,
 * that the title has no bank slip when the call comes from the title routine, and that the
 * settlement does not share a bank entry with others. The public Executar opens its own context
 * and saves it. The internal overload only marks changes on the caller's context, so the deletion
 * can join a larger unit of work. ExcluirBaixaInterno loads the data, runs the checks, updates the
 * title's status and then marks the rows as deleted.
 */
using System.Data.Entity;
using System.Linq;
using System.Text;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Dal;
using ELLEVIO.Model;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Servicos;

namespace ELLEVIO.Business.Financeiro.Comandos
{
    public class ComandoExcluirBaixaDeTitulo
    {
        /// <summary>
        /// The default origin Titulo keeps the bank-slip check active unless the caller names
        /// another routine.
        /// </summary>
        public void Executar(int tituloId, int baixaId, RotinaOrigemComandoExclusaoBaixa origem = RotinaOrigemComandoExclusaoBaixa.Titulo) 
        {
            using (var context = EllevioContext.Default()) 
            {
                ExcluirBaixaInterno(tituloId, baixaId, context, origem);

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Nothing is saved here; the caller must call SaveChanges on the same context for the
        /// deletion to take effect.
        /// </summary>
        internal void Executar(int tituloId, int baixaId, EllevioContext context, RotinaOrigemComandoExclusaoBaixa origem) 
        {
            ExcluirBaixaInterno(tituloId, baixaId, context, origem);            

        }

        private void ExcluirBaixaInterno(int tituloId, int baixaId, EllevioContext context, RotinaOrigemComandoExclusaoBaixa origem)
        {
            var titulo = context.Titulos.Include(x => x.Pessoa).Where(x => x.TituloId == tituloId).FirstOrDefault();

            var boleto = context.Boletos.Where(x => x.TituloId == tituloId).FirstOrDefault();

            // All of the title's settlements are loaded, not just the target, because their count
            // decides the title's new status.
            var baixasDoTitulo = context.Baixas.Include(l => l.Lancamentos).Where(x => x.TituloId == tituloId).ToList();
            var baixa = baixasDoTitulo.Where(x => x.BaixaId == baixaId).FirstOrDefault();

            // The checks run before any entity is touched, so a thrown RegraDeNegocioException
            // leaves nothing marked in the context.
            VerificarSeBaixaPodeSerExcluida(boleto, baixa, context, origem);

            titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
            // The count still includes the settlement being removed. With 3 settlements, 2 remain,
            // giving Parcial. With 1, none remain, giving Aberto.
            titulo.Situacao = (baixasDoTitulo.Count - 1) == 0 ? SituacaoTitulo.Aberto : SituacaoTitulo.Parcial;

            // The accounting entries are marked before the settlement itself, all within the same
            // pending save.
            ExcluirRegimeDeCaixa(context, baixaId);

            // The loop only ends because the context's relationship fix-up takes each deleted item
            // out of Lancamentos, which is why it always reads index 0.
            while (baixa.Lancamentos.Count > 0) // remove os vinculos de baixa com laçamento se existirem
            {
                context.Entry(baixa.Lancamentos[0]).State = EntityState.Deleted;
            }

            context.Entry(baixa).State = EntityState.Deleted;             
        }


        /// <summary>
        /// Only the first accounting entry linked to the settlement is handled. Its debit and
        /// credit entries are deleted through new objects that carry just their key, so those rows
        /// are never queried.
        /// </summary>
        private void ExcluirRegimeDeCaixa(EllevioContext context, int baixaId) 
        {
            var partidaContabilVinculadaAaBaixa = context.PartidasContabeis
                .Where(x => x.Baixa.BaixaId == baixaId)
                .FirstOrDefault();

            if (partidaContabilVinculadaAaBaixa != null) 
            {
                context.Entry(partidaContabilVinculadaAaBaixa).State = EntityState.Deleted; // excluindo a Partida
                context.Entry(new LancamentoContabil() { LancamentoId = partidaContabilVinculadaAaBaixa.LancamentoDebitoId }).State = EntityState.Deleted; //excluido o lançamento de débito
                context.Entry(new LancamentoContabil() { LancamentoId = partidaContabilVinculadaAaBaixa.LancamentoCreditoId }).State = EntityState.Deleted; //excluido o lançamento de crédito
            }
        }


        /// <summary>
        /// The checks run in order: locked cash date, linked bank slip, then a bank entry shared
        /// with other settlements. The first one that fails throws.
        /// </summary>
        private void VerificarSeBaixaPodeSerExcluida(ClsBoleto boleto, Baixa baixa, EllevioContext context, RotinaOrigemComandoExclusaoBaixa origem)
        {
            var consultaSituacao = new ConsultaSituacaoCaixa();
            if (consultaSituacao.VerificarBloqueioInterno(baixa.Data, context)) 
            {
                throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(baixa.Data));
            }

            // When there is no slip, boleto?.BoletoId is null and the comparison is false, so the
            // check passes. Calls from other origins skip this check entirely.
            if (origem == RotinaOrigemComandoExclusaoBaixa.Titulo && boleto?.BoletoId > 0) 
            {
                var sb = new StringBuilder();
                sb.AppendLine("Este título está vinculado a um boleto bancário. Para excluir sua baixa,");
                sb.AppendLine("é necessário estornar a liquidação do boleto vinculado.");

                throw new RegraDeNegocioException(sb.ToString());
            }

            var consultaRelacionamento = new ConsultaRelacionamento();
            var tipoRelacionamento = consultaRelacionamento.IdentificarTipoDeRelacionamentoPorBaixa(context, baixa.BaixaId);

            // N_para_Um means one bank entry covers this and other settlements, so it cannot be
            // removed on its own.
            if (tipoRelacionamento == TipoRelacao.N_para_Um)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Esta baixa foi efetuada com um lançamento bancário, em conjunto com outras baixas.");
                sb.AppendLine("Para excluí-la, é necessário remover o lançamento bancário associado.");

                throw new RegraDeNegocioException(sb.ToString());
            }
        }
    }
}
