/*
 * Screens for the entries of one bank account. The first is a grid ordered by date and entry id,
 * with buttons to add, change, delete, reconcile, unreconcile and transfer. The second is a
 * field-bound editor for one entry, whose history choices are loaded before it is shown. The third
 * is a transfer dialog that writes a debit in the source account and a credit in the chosen
 * destination in a single Persistir call. Grid actions run through FormGrade.ExecutarAsync and
 * reload the list afterwards; the transfer dialog reloads it only when it closes with OK.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Entries of one bank account (the "disponível"): posted, changed and deleted here,
    /// reconciled on a date or released, and transferred to another account of the branch.
    /// </summary>
    public class FormLancamentoBancario : FormGrade<LancamentoBancarioDto>
    {
        private readonly ContaBancaria _conta;

        /// <summary>
        /// The title pads the bank number to three digits, e.g. bank 1 shows as 001; entries are
        /// listed by date and, within a date, by LancamentoId.
        /// </summary>
        public FormLancamentoBancario(ContaBancaria conta)
            : base($"Disponível: {conta.BancoId:000} / {conta.Agencia} / {conta.Numero} - {conta.Nome}", () => new ConsultaLancamentoBancarioDto().Executar(conta).ToList().OrderBy(x => x.Data).ThenBy(x => x.LancamentoId))
        {
            _conta = conta;
            Coluna("Data", "Data", 80, "dd/MM/yyyy");
            Coluna("Documento", "Documento", 100);
            Coluna("Historico", "Histórico", 200);
            Coluna("Favorecido", "Favorecido", 200);
            Coluna("Complemento", "Complemento", 200);
            Coluna("Credito", "Crédito", 90, "n2");
            Coluna("Debito", "Débito", 90, "n2");
            Coluna("DataConciliado", "Conciliado", 80, "dd/MM/yyyy");
            Coluna("DataPreDatado", "Pré-datado", 80, "dd/MM/yyyy");
            Botao("&Incluir", (s, e) => Editar(null, ModoTela.Incluir));
            Botao("&Alterar", (s, e) => Editar(Exigir(), ModoTela.Alterar));
            Botao("&Excluir", async (s, e) =>
            {
                var lancamento = Exigir();
                if (lancamento == null || CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão do lançamento selecionado?", "Excluir") != DialogResult.Yes) return;
                // Deletion needs only the key, so a new entity carrying just LancamentoId is sent
                // to the controller.
                await ExecutarAsync(() => new ControladorLancamentoBancario().Excluir(new LancamentoBancario { LancamentoId = lancamento.LancamentoId }));
            });
            Botao("&Conciliar", async (s, e) =>
            {
                var lancamento = Exigir();
                if (lancamento == null) return;
                // Reconciliation always takes today's date, with no prompt; Desconciliar sends
                // null to the same command to clear it.
                var data = DateTime.Today;
                await ExecutarAsync(() => new ComandoConciliarLancamentoBancario().Executar(lancamento.LancamentoId, data));
            });
            Botao("&Desconciliar", async (s, e) =>
            {
                var lancamento = Exigir();
                if (lancamento != null) await ExecutarAsync(() => new ComandoConciliarLancamentoBancario().Executar(lancamento.LancamentoId, null));
            }, 95);
            Botao("&Transferência", async (s, e) =>
            {
                using (var tela = new FormTransferenciaBancaria(_conta))
                {
                    // The dialog saves the transfer itself, not through ExecutarAsync, so the grid
                    // is reloaded here and only after OK.
                    if (tela.ShowDialog(this) == DialogResult.OK) await AtualizarAsync();
                }
            }, 95);
            Botao("&Fechar", (s, e) => Close());
        }

        /// <summary>
        /// The grid is passed as ITelaGrid to the editor, which opens empty when lancamento is
        /// null.
        /// </summary>
        private void Editar(LancamentoBancarioDto lancamento, ModoTela modo)
        {
            // Changing needs a focused row; Exigir has already shown its warning when there is
            // none.
            if (lancamento == null && modo != ModoTela.Incluir) return;
            using (var tela = new FormLancamentoBancarioNovo(lancamento?.LancamentoId, modo, this, _conta))
            {
                tela.ShowDialog(this);
            }
        }
    }

    public class FormLancamentoBancarioNovo : FormRegistroNovo<LancamentoBancario>
    {
        private readonly ContaBancaria _conta;
        /// <summary>
        /// Handed to the history field while still empty and filled later in
        /// CarregarDependenciasAsync; the same list instance is the lookup's data source, so it is
        /// added to and never replaced.
        /// </summary>
        private readonly List<Historico> _historicos = new List<Historico>();

        /// <summary>
        /// Fields are laid out in call order. Each AoLado puts the next field on the right half of
        /// the row just added, so Data and Sinal, Documento and Valor, and Pré-datado and
        /// Conciliado share rows.
        /// </summary>
        public FormLancamentoBancarioNovo(object id, ModoTela modo, ITelaGrid telaGrid, ContaBancaria conta)
            : base(id, modo, telaGrid, "Lançamento bancário", new ControladorLancamentoBancario(), "LancamentoId", 430)
        {
            _conta = conta;
            Chave();
            Data("Data", "Data");
            AoLado();
            Opcao("Sinal", "Sinal", 234);
            Referencia("Historico", "Histórico", _historicos, "HistoricoId");
            Texto("Documento", "Documento", 20, 230, obrigatorio: false);
            AoLado();
            Numero("Valor", "Valor", 234);
            Texto("Favorecido", "Favorecido", 60, obrigatorio: false);
            Texto("Complemento", "Complemento", 100, obrigatorio: false);
            Data("DataPreDatado", "Pré-datado para");
            AoLado();
            Data("DataConciliado", "Conciliado em");
        }

        /// <summary>
        /// A new entry belongs to the account of the grid and starts dated today.
        /// </summary>
        protected override object NovaEntidade() => new LancamentoBancario { ContaBancariaId = _conta.ContaId, Data = DateTime.Today };

        public override async Task CarregarDependenciasAsync()
        {
            // AddRange keeps the list object that the lookup already holds.
            _historicos.AddRange(await Task.Run(() => new ControladorHistorico().Consultar().ToList()));
        }

    }

    /// <summary>Moves an amount from this account to another one: a debit here and a credit there, saved together.</summary>
    public class FormTransferenciaBancaria : FormDialogo
    {
        private readonly ContaBancaria _origem;
        private readonly TextEdit txtData;
        private readonly TextEdit txtValor;
        private readonly TextEdit txtDocumento;
        private readonly TextEdit txtComplemento;
        private readonly SearchLookUpEdit ctlDestino;
        private List<ContaBancaria> _contas = new List<ContaBancaria>();

        public FormTransferenciaBancaria(ContaBancaria origem) : base("Transferência bancária", "&Transferir")
        {
            _origem = origem;
            ctlDestino = Lista("Conta de destino", "Nome", "ContaId");
            txtData = Campo("Data", Data(), 100);
            txtValor = Campo("Valor", new TextEdit(), 120);
            txtDocumento = Campo("Documento", new TextEdit(), 200);
            txtComplemento = Campo("Complemento", new TextEdit(), 400);
            txtData.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
        }

        public override async Task CarregarDependenciasAsync()
        {
            // The source account and accounts with Encerrada set are left out, so a transfer
            // cannot target its own account or a closed one.
            _contas = await Task.Run(() => new ControladorContaBancaria().Consultar().Where(x => x.ContaId != _origem.ContaId && x.Encerrada == false).ToList());
        }

        protected override void PopularDependencias() => Preencher(ctlDestino, _contas);

        /// <summary>
        /// Checks run in order: destination, then date, then an amount above zero; an amount that
        /// does not convert counts as zero.
        /// </summary>
        protected override bool Validar() => Exigir(Selecionado<ContaBancaria>(ctlDestino, _contas) != null, "Selecione a conta de destino.", ctlDestino)
            && Exigir(txtData.Text.IsDateTime(), "Informe a data.", txtData)
            && Exigir(txtValor.EditValue.ToDecimalOrZero() > 0, "Informe o valor.", txtValor);

        protected override async Task<bool> ConfirmarAsync()
        {
            // All control values are read here on the UI thread, before the save moves to a worker
            // thread.
            var destino = Selecionado<ContaBancaria>(ctlDestino, _contas);
            var preferencias = Preferencias.Instancia;
            var data = txtData.Text.ToDateTime();
            var valor = txtValor.EditValue.ToDecimal();
            string documento = txtDocumento.Text, complemento = txtComplemento.Text;
            // Both entries share date, document, complement and amount. Each names the other
            // account as the favored party, and their history ids come from the debit and credit
            // transfer parameters.
            await Task.Run(() => new ControladorLancamentoBancario().Persistir(
                new LancamentoBancario { ContaBancariaId = _origem.ContaId, HistoricoId = preferencias.ParametroFinanceiroHistoricoPadraoTransferenciaDebito, Data = data, Documento = documento, Complemento = complemento, Favorecido = destino.Nome, Sinal = Sinal.Debito, Valor = valor },
                new LancamentoBancario { ContaBancariaId = destino.ContaId, HistoricoId = preferencias.ParametroFinanceiroHistoricoPadraoTransferenciaCredito, Data = data, Documento = documento, Complemento = complemento, Favorecido = _origem.Nome, Sinal = Sinal.Credito, Valor = valor }));
            // Returning true reports the transfer as done; a failure in Persistir surfaces instead
            // as an exception from the awaited task.
            return true;
        }
    }
}
