/*
 * Edits index quotations. In Incluir mode a final date field appears, and one save posts the value
 * for the whole range; in any other mode only the single date is edited. PopularEntidade must run
 * before Salvar, because it stores the final date that Salvar passes on.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>
    /// Quotation of an index. A new one is posted for every day from the first to the last date;
    /// an existing one is one day.
    /// </summary>
    public class FormLancamentoIndiceNovo : FormEdicaoContabil
    {
        private readonly TextEdit txtData, txtDataFinal, txtValor;
        private readonly SearchLookUpEdit ctlIndice;
        private readonly IDXSearchLookUpEditController<IndiceContabil> _lookupIndice;
        private IList<IndiceContabil> _indices;
        /// <summary>
        /// Set by PopularEntidade and read by Salvar; outside Incluir it equals the entry date,
        /// which keeps the range to one day.
        /// </summary>
        private System.DateTime _dataFinal;

        public FormLancamentoIndiceNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Lançamento de cotação", 500, 210)
        {
            _lookupIndice = Lookup<IndiceContabil>("Índice", 12, 16, 476, x => x.IndiceId, x => x.Descricao, out ctlIndice);
            _lookupIndice.DisplayLenght(3);
            txtData = Campo(modo == ModoTela.Incluir ? "Data inicial" : "Data", Data(), 12, 60, 110);
            txtDataFinal = Campo("Data final", Data(), 134, 60, 110);
            txtValor = Campo("Cotação", Valor(), 256, 60, 130);
            // Six decimals, as in the grid's quotation column.
            txtValor.Properties.Mask.EditMask = "n6";
            txtDataFinal.Visible = modo == ModoTela.Incluir;
        }

        protected override Control PrimeiroCampo => ctlIndice;

        protected override object NovaEntidade() => new LancamentoIndice();

        protected override object ConsultarEntidade(int id) => new ControladorLancamentoIndice().Consultar().FirstOrDefault(x => x.LancamentoId == id);

        protected override void Salvar(object entidade)
        {
            var e = (LancamentoIndice)entidade;
            // A new entry is posted through Persistir with the first date, the day after the final
            // date, the index and the value. For example, an initial day 1 and a final day 3 are
            // passed as day 1 and day 4. An existing entry is saved alone.
            if (e.LancamentoId == 0)
                new ControladorLancamentoIndice().Persistir(e.Data, _dataFinal.AddDays(1), e.Indice, e.Valor);
            else
                new ControladorLancamentoIndice().Salvar(e);
        }

        public override Task CarregarDependenciasAsync() => Task.Run(() => _indices = new ControladorIndiceContabil().Consultar().ToList());

        public override void PopularDependencias() => _lookupIndice.UpdateDataSource(_indices);

        public override void Popular()
        {
            var e = (LancamentoIndice)Entidade;
            ctlIndice.EditValue = e.IndiceId;
            txtData.EditValue = e.Data.ToString("dd/MM/yyyy");
            txtValor.EditValue = e.Valor;
        }

        public override void PopularEntidade()
        {
            var e = (LancamentoIndice)Entidade;
            e.Indice = _lookupIndice.GetSelectedItem();
            e.Data = txtData.EditValue.ToDateTime();
            e.Valor = txtValor.EditValue.ToDecimalOrZero();
            // Modo, not the id, decides where the final date comes from.
            _dataFinal = Modo == ModoTela.Incluir ? txtDataFinal.EditValue.ToDateTime() : e.Data;
        }

        public override void LimparCampos()
        {
            ctlIndice.EditValue = null;
            txtData.EditValue = string.Empty;
            txtDataFinal.EditValue = string.Empty;
            txtValor.EditValue = 0m;
        }

        public override bool Validar()
        {
            // The final date is checked only in Incluir mode. An empty final date turns the
            // comparison into a lifted null comparison, which is false, so it fails with the same
            // message.
            return Exigir(_lookupIndice.GetSelectedItem() != null, "Informe o índice.", ctlIndice)
                && Exigir(txtData.EditValue.ToDateTimeOrNull() != null, "Informe a data.", txtData)
                && (Modo != ModoTela.Incluir || Exigir(txtDataFinal.EditValue.ToDateTimeOrNull() >= txtData.EditValue.ToDateTimeOrNull(), "Informe a data final, igual ou posterior à inicial.", txtDataFinal));
        }
    }
}
