/*
 * List screen of accounting classifications ordered by number, with editing handed to
 * FormClassificacaoContabilNovo and deletion to the controller.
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
    public class FormClassificacaoContabil : FormCadastroGrid<ClassificacaoContabil>
    {
        public FormClassificacaoContabil() : base("Classificações contábeis")
        {
            // Numbers pad to three digits, so 7 shows as 007; the history number below is padded
            // the same way.
            Coluna("Numero", "Número", 70, "{0:000}");
            Coluna("Descricao", "Descrição", 360);
            Coluna("TipoLancamento", "Tipo", 80);
            // The debit and credit columns follow the navigation to each account and show its
            // formatted reduced code.
            Coluna("ContaParaDebitar.CodigoReduzidoFormatado", "Débito", 80);
            Coluna("ContaParaCreditar.CodigoReduzidoFormatado", "Crédito", 80);
            Coluna("Historico.Numero", "Histórico", 70, "{0:000}");
        }

        protected override IEnumerable<ClassificacaoContabil> Consultar() => new ControladorClassificacaoContabil().Consultar().OrderBy(x => x.Numero);

        /// <summary>
        /// The editor receives this list screen as its ITelaGrid.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormClassificacaoContabilNovo(id, modo, this);

        protected override object ObterId(ClassificacaoContabil item) => item.ClassificacaoContabilId;

        protected override void Excluir(ClassificacaoContabil item) => new ControladorClassificacaoContabil().Excluir(item);
    }
}
