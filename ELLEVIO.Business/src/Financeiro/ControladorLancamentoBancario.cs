namespace ELLEVIO.Business.Financeiro
{
    using ELLEVIO.Business.Financeiro.Consultas;
    using ELLEVIO.Dal;
    using ELLEVIO.Model;
    using ELLEVIO.Model.Exceptions;
    using ELLEVIO.Model.Financeiro;
    using ELLEVIO.Model.Servicos;
    using System.Data.Entity;
    using System.Linq;

    /// <summary>
    /// Rules for bank entries: deletion is guarded by the bill settlement link and the cash lock,
    /// and a transfer is saved as two entries with opposite signs.
    /// </summary>
    public class ControladorLancamentoBancario : IControlador<LancamentoBancario>
    {
        /// <summary>
        /// The query stays open on a new context so the caller can compose it further; the history
        /// and the account's bank are eager loaded.
        /// </summary>
        public IQueryable<LancamentoBancario> Consultar()
        {
            return EllevioContext.Default().LancamentoBancarios
                .Include(x => x.Historico)
                .Include(b => b.ContaBancaria.Banco);
        }


        /// <summary>
        /// faz exclusão de lançamento bancário único ou de baixa,
        /// mas com a validação de que a origem (baixa propriamente dita)
        /// deve ser excluida primeiro
        /// </summary>
        public void Excluir(LancamentoBancario entidade)
        {
            // Only the id is used from here on; the given entity is never attached to this
            // context.
            var lancamentoId = entidade.LancamentoId;

            using (var context = EllevioContext.Default())
            {
                var consulta = new ConsultaRelacionamento();

                // The relation type picks one of three paths: direct delete, refusal, or removal
                // through the bill's settlements.
                var tipo = consulta.IdentificarTipoDeRelacionamentoPorLancamentoBancario(context, lancamentoId);

                // nao esta relacioando a um titulo
                // fazer a exclusao direta
                if (tipo == TipoRelacao.Sem_Relacionamento)
                {
                    // An entry with no bill link is deleted on its own, and the cash lock is
                    // checked inside that method.
                    ExcluirLancamentoBancarioSemRelacionamento(context, lancamentoId);
                    return;
                }

                // caso o relacionamento seja para baixa tipo A ou B 
                // quer dizer que deve-se excluir o título
                // isso apenas eh possivel no caso de baixas compostas
                if (tipo == TipoRelacao.Um_para_Um || tipo == TipoRelacao.Um_para_N)
                {
                    // Nothing has been marked or saved yet, so this refusal leaves the database
                    // untouched.
                    throw new RegraDeNegocioException("Este lançamento está vinculado a uma baixa de título.\nPara excluí-lo, é necessário excluir a baixa de título associada.");
                }

                //excluir a baixa associada ao lancamento:
                var vinculo = consulta.ObterRelacionamentosPorLancamentoBancario(context, lancamentoId);
                // One bill id per link, so the same bill may appear more than once when it has
                // several linked settlements.
                var identificadores = new int[vinculo.Count];

                for (int i = 0; i < vinculo.Count; i++)
                {
                    identificadores[i] = vinculo[i].TituloId;
                }

                // Any over the local array becomes an IN list in SQL, so a bill listed twice still
                // loads once.
                var titulos =
                    context.Titulos.Where(t => identificadores.Any(id => id == t.TituloId)).ToList();

                // por ser alteração no financeiro, msm implementando controle de caixa diário, devem
                // ser bloqueados estornos de transaçoes em caixa aberto
                foreach (var titulo in titulos)
                {
                    // Every settlement of each bill is loaded, not only the linked ones, because
                    // the lock check and the new status both use the full set.
                    titulo.Baixas =
                        context.Baixas
                        .Where(x => x.TituloId == titulo.TituloId)
                        .Include(l => l.Lancamentos)
                        .ToList();
                }

                foreach (var titulo in titulos)
                {
                    foreach (var baixa in titulo.Baixas)
                    {
                        // All dates are checked before any state change, so a locked period aborts
                        // with nothing marked for deletion.
                        if (new ConsultaSituacaoCaixa().VerificarBloqueioInterno(baixa.Data, context))
                            throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(baixa.Data));
                    }
                }

                // o lançamento bancário é marcado para exclusão apenas uma vez
                bool lancamentoJaMarcado = false;

                foreach (var titulo in titulos)
                {
                    var numeroRelacoesDesteTitulo = 0;
                    foreach (var pagamento in vinculo.Where(t => t.TituloId == titulo.TituloId))
                    {
                        var baixa = titulo.Baixas.FirstOrDefault(b => b.BaixaId == pagamento.BaixaId);

                        // The flag lets only the first linked settlement have its first entry
                        // marked; later settlements are deleted without touching an entry.
                        if (!lancamentoJaMarcado)
                            context.Entry(baixa.Lancamentos.First()).State = EntityState.Deleted;

                        context.Entry(baixa).State = EntityState.Deleted;

                        lancamentoJaMarcado = true;

                        numeroRelacoesDesteTitulo++;
                    }

                    titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                    // Example: a bill with 3 settlements, 2 linked here, keeps 1 and becomes
                    // Parcial; with 2 of 2 linked it goes back to Aberto.
                    titulo.Situacao = (titulo.Baixas.Count - numeroRelacoesDesteTitulo) > 0 ? SituacaoTitulo.Parcial : SituacaoTitulo.Aberto;
                }

                // depois excluir o lancamento
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns with no error when no entry has this id.
        /// </summary>
        private void ExcluirLancamentoBancarioSemRelacionamento(EllevioContext context, int lancamentoId)
        {
            var lancamentoBancario =
                context.LancamentoBancarios
                .Where(l => l.LancamentoId == lancamentoId)
                .FirstOrDefault();

            if (lancamentoBancario == null)
                return;

            // por ser alteração no financeiro, msm implementando controle de caixa diário, devem
            // ser bloqueados estornos de transaçoes em caixa aberto
            if (new ConsultaSituacaoCaixa().VerificarBloqueioInterno(lancamentoBancario.Data, context))
                throw new RegraDeNegocioException(ServicoMensagemValidacaoSingleton.MontarMensagemCaixaBloqueado(lancamentoBancario.Data));

            // caso nao esteja vinculado a baixa ou algo 
            // relacionado a movimentação do título, 
            // pode deletar a transacao sem remorso
            var tag = lancamentoBancario.ToString();

            // Marking and saving happen only after the lock check passes.
            context.Entry(lancamentoBancario).State = EntityState.Deleted;
            context.SaveChanges();
        }

        public void Salvar(LancamentoBancario lancamento)
        {
            using (var context = EllevioContext.Default())
            {
                // The keys are copied and the navigation objects cleared, so attaching the entry
                // does not also add or modify the account and history rows.
                if (lancamento.ContaBancaria != null)
                {
                    lancamento.ContaBancariaId = lancamento.ContaBancaria.ContaId;
                    lancamento.ContaBancaria = null;
                }

                if (lancamento.Historico != null)
                {
                    lancamento.HistoricoId = lancamento.Historico.HistoricoId;
                    lancamento.Historico = null;
                }

                // A zero id means insert; any other id overwrites the whole stored row as
                // Modified.
                var novo = lancamento.LancamentoId == 0;

                context.Entry(lancamento).State = novo ? EntityState.Added : EntityState.Modified;
                lancamento.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// realiza transferências bancárias de forma puramente contábil
        /// <para>
        /// utilizado para compras e vendas em cartao, em que o credito nao eh em D+0
        /// </para>
        /// </summary>
        /// <param name="lancamentoOrigem">
        /// conta original em que é efetuada a correção de saldo
        /// <para>
        /// correcao de saldo acima do necessario
        /// </para>
        /// <para>
        /// o sinal dos dois lancamentos eh sempre oposto, 
        /// sendo que o sinal do lancamento de origem é negativo
        /// </para>
        /// </param>
        /// <param name="lancamentoDestino">
        /// conta na qual é contabilizado de fato,
        /// tomando lugar do registro de origem
        /// </param>
        public void Persistir(LancamentoBancario lancamentoOrigem, LancamentoBancario lancamentoDestino)
        {
            using (var context = EllevioContext.Default())
            {
                // Equal signs are refused before anything is attached.
                if (lancamentoOrigem.Sinal == lancamentoDestino.Sinal)
                {
                    throw new RegraDeNegocioException($"Transferência bancária não pode ser efetuada com sinais iguais");
                }

                lancamentoOrigem.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                lancamentoDestino.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                // insere os itens na base escolhida
                context.Entry(lancamentoOrigem).State = EntityState.Added;
                context.Entry(lancamentoDestino).State = EntityState.Added;
                // Both entries go in one SaveChanges, so EF writes them in one transaction: both
                // are stored or neither is.
                context.SaveChanges();
            }
        }
    }
}
