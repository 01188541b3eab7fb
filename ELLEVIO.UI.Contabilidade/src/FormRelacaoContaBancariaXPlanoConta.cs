/*
 * Lists the bank account to ledger account relations in a grid whose four columns read nested
 * property paths. It supplies the grid base with the rows, the editor, each row's key and the
 * deletion, each through a new ControladorRelacaoContaBancariaXPlanoConta.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormRelacaoContaBancariaXPlanoConta : FormCadastroGrid<RelacaoContaBancariaXPlanoConta>
    {
        public FormRelacaoContaBancariaXPlanoConta() : base("Relação conta bancária x conta contábil")
        {
            Coluna("ContaBancaria.Numero", "Conta bancária", 120);
            Coluna("ContaBancaria.Nome", "Nome", 280);
            Coluna("ContaContabil.CodigoReduzidoFormatado", "Reduzido", 80);
            Coluna("ContaContabil.Titulo", "Conta contábil", 320);
        }

        protected override IEnumerable<RelacaoContaBancariaXPlanoConta> Consultar() => new ControladorRelacaoContaBancariaXPlanoConta().Consultar();

        /// <summary>
        /// The editor gets this grid as its ITelaGrid, together with the RelacaoId that ObterId
        /// returns.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormRelacaoContaBancariaXPlanoContaNovo(id, modo, this);

        protected override object ObterId(RelacaoContaBancariaXPlanoConta item) => item.RelacaoId;

        protected override void Excluir(RelacaoContaBancariaXPlanoConta item) => new ControladorRelacaoContaBancariaXPlanoConta().Excluir(item);
    }
}
