/*
 * Selection dialog for people, loaded through ControladorPessoa, filtered by situation in memory
 * and sorted by RazaoSocial.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Cadastros;
using System.Linq;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Picks a person; Ativos and Inativos keep only people in that situation.</summary>
    public class FormSelecionarPessoa : FormSelecionar<Pessoa>
    {
        public FormSelecionarPessoa(TipoSituacao situacao) : base("Selecionar pessoa", () =>
            new ControladorPessoa().Consultar().ToList().Where(x => situacao == TipoSituacao.Todos
                || (situacao == TipoSituacao.Ativos) == (x.Situacao == SituacaoPessoa.Ativo)).OrderBy(x => x.RazaoSocial))
        {
            Coluna("PessoaId", "Código", 70, "{0:00000}");
            Coluna("RazaoSocial", "Nome / razão social", 330);
            Coluna("CpfCnpj", "CPF / CNPJ", 140);
        }

        public Pessoa PessoaSelecionada => Selecionado;
    }
}
