/*
 * Lists bank histories with code, name and the cheque-issued flag, and edits them through
 * FormHistoricoNovo. These are the histories offered when settling a title, where choosing a bank
 * account makes a history required.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormHistorico : FormCadastroFinanceiro<Historico>
    {
        public FormHistorico() : base("Históricos bancários", new ControladorHistorico())
        {
            Coluna("HistoricoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
            Coluna("ChequeEmitido", "Cheque emitido", 100);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormHistoricoNovo(id, modo, this);

        protected override object ObterId(Historico item) => item.HistoricoId;
    }

    public class FormHistoricoNovo : FormRegistroNovo<Historico>
    {
        public FormHistoricoNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Histórico bancário", new ControladorHistorico(), "HistoricoId", 190)
        {
            Chave();
            // The name, up to 60 characters, is the text listed in the settlement dialog's
            // Histórico bancário lookup.
            Texto("Nome", "Nome", 60);
            Marcar("ChequeEmitido", "Cheque emitido");
        }
    }
}
