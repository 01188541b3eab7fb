/*
 * Lists deposits sorted by name, keeping only those whose FilialId equals the logged-in branch's.
 * Add or edit opens FormDepositoNovo with the row's DepositoId, and delete passes the row to a new
 * ControladorDeposito.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Deposits of the logged-in branch.
    /// </summary>
    public class FormDeposito : FormCadastroGrid<Deposito>
    {
        public FormDeposito() : base("Depósitos", true, "DepositoId|Código|000", "Nome|Nome", "Filial.RazaoSocial|Filial") { }

        protected override IEnumerable<Deposito> Consultar()
        {
            // The branch id is read once from the singleton at each query, and every row is
            // compared with that single value.
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            return new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormDepositoNovo(id, modo, this);

        protected override object ObterId(Deposito linha) => linha.DepositoId;

        protected override void Excluir(Deposito linha) => new ControladorDeposito().Excluir(linha);
    }
}
