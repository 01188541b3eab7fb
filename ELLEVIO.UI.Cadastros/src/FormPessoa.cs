/*
 * Lists persons with name, fantasy name, CPF/CNPJ, município, UF, mobile phone and situação.
 * Consultar and Excluir go through ControladorPessoa, and CriarEditor opens FormPessoaNovo, all
 * keyed by the PessoaId that ObterId returns.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    public class FormPessoa : FormCadastroGrid<Pessoa>
    {
        public FormPessoa() : base("Pessoas")
        {
            // "{0:00000}" pads the code to five digits, so 123 shows as 00123.
            Coluna("PessoaId", "Código", 60, "{0:00000}");
            Coluna("RazaoSocial", "Razão social / Nome", 300);
            Coluna("NomeFantasia", "Nome fantasia / Apelido", 200);
            Coluna("CpfCnpj", "CPF/CNPJ", 130);
            Coluna("Municipio.Nome", "Município", 180);
            Coluna("Municipio.Estado", "UF", 40);
            Coluna("TelefoneCelular", "Celular", 110);
            Coluna("Situacao", "Situação", 90);
        }

        protected override IEnumerable<Pessoa> Consultar() => new ControladorPessoa().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormPessoaNovo(id, modo, this);

        protected override object ObterId(Pessoa item) => item.PessoaId;

        protected override void Excluir(Pessoa item) => new ControladorPessoa().Excluir(item);
    }
}
