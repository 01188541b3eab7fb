/*
 * Registry screens for Banco: a list of code and name, and an editor opened through CriarEditor
 * with BancoId as the key.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormBanco : FormCadastroFinanceiro<Banco>
    {
        public FormBanco() : base("Bancos", new ControladorBanco())
        {
            Coluna("BancoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormBancoNovo(id, modo, this);

        protected override object ObterId(Banco item) => item.BancoId;
    }

    public class FormBancoNovo : FormRegistroNovo<Banco>
    {
        public FormBancoNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Banco", new ControladorBanco(), "BancoId", 150)
        {
            // Only this editor passes digitavel: true to Chave; the other editors here call it
            // without arguments.
            Chave(digitavel: true);
            Texto("Nome", "Nome", 60);
        }
    }
}
