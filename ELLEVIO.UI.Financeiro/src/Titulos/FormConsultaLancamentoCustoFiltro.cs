/*
 * Holds two period dialogs. FormConsultaLancamentoCustoFiltro collects the period, the
 * revenue/expense choice and the grouping flags, and exposes them as properties for its caller to
 * read. FormAnaliseProdutividadePorUsuarioSelecionaPeriodo, on confirmation, opens the
 * productivity grid itself as an MDI child.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Cadastros;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Period and grouping of the cost postings query.</summary>
    public class FormConsultaLancamentoCustoFiltro : FormDialogo
    {
        /// <summary>
        /// Both kinds start checked and both groupings unchecked, so the defaults ask for every
        /// posting of the period, one per row.
        /// </summary>
        private readonly CheckEdit chkReceitas = new CheckEdit { Text = "Receitas", Checked = true };
        private readonly CheckEdit chkDespesas = new CheckEdit { Text = "Despesas", Checked = true };
        private readonly CheckEdit chkAgruparPorConta = new CheckEdit { Text = "Agrupar por conta" };
        private readonly CheckEdit chkAgruparPorPessoa = new CheckEdit { Text = "Agrupar por pessoa" };

        public FormConsultaLancamentoCustoFiltro() : base("Consulta lançamentos de custo")
        {
            Periodo();
            Campo(null, chkReceitas, 150);
            Campo(null, chkDespesas, 150);
            Campo(null, chkAgruparPorConta, 200);
            Campo(null, chkAgruparPorPessoa, 200);
        }

        public DialogResult Result => DialogResult;
        public bool Receitas => chkReceitas.Checked;
        public bool Despesas => chkDespesas.Checked;
        public bool AgruparPorConta => chkAgruparPorConta.Checked;
        public bool AgruparPorPessoa => chkAgruparPorPessoa.Checked;

        /// <summary>
        /// Confirmation fails unless at least one of Receitas and Despesas is checked, and
        /// chkReceitas is the control named with the message.
        /// </summary>
        protected override Task<bool> ConfirmarAsync() => Task.FromResult(Exigir(Receitas || Despesas, "Marque receitas ou despesas.", chkReceitas));
    }

    /// <summary>Period of the productivity analysis; the result opens as a child of the main window.</summary>
    public class FormAnaliseProdutividadePorUsuarioSelecionaPeriodo : FormDialogo
    {
        private readonly Form _formParent;

        public FormAnaliseProdutividadePorUsuarioSelecionaPeriodo(Form formParent) : base("Produtividade por usuário")
        {
            _formParent = formParent;
            Periodo();
        }

        protected override Task<bool> ConfirmarAsync()
        {
            // The end moves to the last second of DataFinal's day. A DataFinal at midnight of day
            // D plus one day minus one second gives 23:59:59 of D, so titles from that whole day
            // count.
            DateTime inicio = DataInicial, fim = DataFinal.AddDays(1).AddSeconds(-1);
            // The query goes in as a delegate, so it does not run here. MdiParent makes the grid a
            // child of the window passed in, and Show does not block, so ConfirmarAsync returns
            // true without waiting for the grid.
            var tela = new FormGrade<ProdutividadeUsuarioDto>($"Produtividade por usuário de {inicio:dd/MM/yyyy} até {fim:dd/MM/yyyy}", () => new ConsultaProdutividadePorUsuario().Executar(inicio, fim)) { MdiParent = _formParent };
            tela.Coluna("UsuarioId", "Código", 70, "000");
            tela.Coluna("Nome", "Usuário", 250);
            tela.Coluna("QuantidadeInclusoesDeTitulo", "Títulos incluídos", 120, "n0");
            tela.Coluna("QuantidadeAlteracoesDeTitulo", "Títulos alterados", 120, "n0");
            tela.Coluna("QuantidadeBaixasDeTitulo", "Baixas", 100, "n0");
            tela.Show();
            return Task.FromResult(true);
        }
    }
}
