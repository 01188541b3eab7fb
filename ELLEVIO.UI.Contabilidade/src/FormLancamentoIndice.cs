/*
 * Lists the index quotations in the shared grid form, newest date first. The index code and
 * description come from the linked index, and the quotation is shown with six decimals. Loading,
 * editing and deleting go through ControladorLancamentoIndice and FormLancamentoIndiceNovo.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormLancamentoIndice : FormCadastroGrid<LancamentoIndice>
    {
        public FormLancamentoIndice() : base("Lançamentos de cotações")
        {
            Coluna("Data", "Data", 90);
            Coluna("IndiceId", "Índice", 60, "{0:000}");
            Coluna("Indice.Descricao", "Descrição", 300);
            Coluna("Valor", "Cotação", 110, "n6");
        }

        /// <summary>
        /// Sorted here, so the controller's own order does not matter.
        /// </summary>
        protected override IEnumerable<LancamentoIndice> Consultar() => new ControladorLancamentoIndice().Consultar().OrderByDescending(x => x.Data);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormLancamentoIndiceNovo(id, modo, this);

        protected override object ObterId(LancamentoIndice item) => item.LancamentoId;

        protected override void Excluir(LancamentoIndice item) => new ControladorLancamentoIndice().Excluir(item);
    }
}
