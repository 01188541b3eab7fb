/*
 * Three cash screens for the logged-in branch. FormBloqueioCaixa locks or releases every day of a
 * period through ComandoPersistirSituacaoCaixa. FormConsultaBloqueioCaixa lists each day's state,
 * newest first. FormTituloLancamentosDoCaixaFiltro only asks for a period and always confirms,
 * leaving the caller to read it.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Locks (or releases) the cash of the logged-in branch for the days of a period.</summary>
    public class FormBloqueioCaixa : FormDialogo
    {
        private readonly bool _bloquear;
        private readonly string _usuario;

        public FormBloqueioCaixa(bool bloquear, string usuario, DateTime? dataInicial, DateTime? dataFinal)
            : base(bloquear ? "Bloquear caixa" : "Liberar caixa", bloquear ? "&Bloquear" : "&Liberar")
        {
            _bloquear = bloquear;
            _usuario = usuario;
            Periodo();
            // Dates arrive as dd/MM/yyyy text; a null leaves that field as Periodo set it up.
            if (dataInicial != null) txtDataInicial.EditValue = dataInicial.Value.ToString("dd/MM/yyyy");
            if (dataFinal != null) txtDataFinal.EditValue = dataFinal.Value.ToString("dd/MM/yyyy");
        }

        protected override async Task<bool> ConfirmarAsync()
        {
            // The period is read on the UI thread; the worker only gets the two values.
            DateTime inicio = DataInicial, fim = DataFinal;
            await Task.Run(() =>
            {
                // If the command throws, the exception leaves ConfirmarAsync before the message,
                // so no success is shown and true is not returned.
                if (_bloquear) new ComandoPersistirSituacaoCaixa().Bloquear(inicio, fim, _usuario);
                else new ComandoPersistirSituacaoCaixa().Liberar(inicio, fim, _usuario);
            });
            CustomMessageBox.Instance.ShowInformationMessage(_bloquear ? "Caixa bloqueado no período." : "Caixa liberado no período.");
            return true;
        }
    }

    /// <summary>Lock situation of the cash of the logged-in branch, day by day.</summary>
    public class FormConsultaBloqueioCaixa : FormGrade<SituacaoCaixa>
    {
        public FormConsultaBloqueioCaixa() : base("Situação do caixa", () =>
            new ConsultaSituacaoCaixa().Executar().Where(x => x.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId).OrderByDescending(x => x.Data).ToList())
        {
            ClientSize = new System.Drawing.Size(560, 420);
            StartPosition = FormStartPosition.CenterParent;
            Coluna("Data", "Data", 90, "dd/MM/yyyy");
            Coluna("Bloqueado", "Bloqueado", 80);
            Coluna("UsuarioOperacao", "Usuário", 150);
            Coluna("DataOperacao", "Data da operação", 130, "dd/MM/yyyy HH:mm");
            Botao("&Fechar", (s, e) => Close());
        }
    }

    /// <summary>Period of the cash entries screen.</summary>
    public class FormTituloLancamentosDoCaixaFiltro : FormDialogo
    {
        public FormTituloLancamentosDoCaixaFiltro() : base("Lançamentos do caixa")
        {
            Periodo();
        }

        /// <summary>
        /// No checks or work of its own: confirming always succeeds.
        /// </summary>
        protected override Task<bool> ConfirmarAsync() => Task.FromResult(true);
    }
}
