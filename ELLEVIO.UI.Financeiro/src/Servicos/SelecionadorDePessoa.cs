using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.UI.Financeiro.Servicos
{
    public class SelecionadorDePessoa
    {
        /// <summary>Returns the person picked in the dialog, or null when it was cancelled.</summary>
        public Pessoa Selecionar(TipoSituacao situacao)
        {
            using (var form = new FormSelecionarPessoa(situacao))
            {
                form.ShowDialog();
                return form.PessoaSelecionada;
            }
        }
    }
}
