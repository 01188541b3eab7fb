/*
 * List screen of the chart of accounts in the order the controller returns them, with editing in
 * FormContaContabilNovo.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormContaContabil : FormCadastroGrid<ContaContabil>
    {
        public FormContaContabil() : base("Plano de contas")
        {
            // Columns bind to the formatted code properties, not the raw codes.
            Coluna("CodigoContaFormatado", "Conta", 160);
            Coluna("CodigoReduzidoFormatado", "Reduzido", 80);
            Coluna("Titulo", "Título", 420);
            Coluna("Grau", "Grau", 50);
            Coluna("Sinal", "Sinal", 50);
            Coluna("HabilitaLcdpr", "LCDPR", 60);
        }

        /// <summary>
        /// No filter or ordering is applied here.
        /// </summary>
        protected override IEnumerable<ContaContabil> Consultar() => new ControladorContaContabil().Consultar();

        /// <summary>
        /// The editor receives this screen as its ITelaGrid, as with the other accounting lists.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormContaContabilNovo(id, modo, this);

        protected override object ObterId(ContaContabil item) => item.ContaContabilId;

        protected override void Excluir(ContaContabil item) => new ControladorContaContabil().Excluir(item);
    }
}
