using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormInstituicao : FormCadastroGrid<Instituicao>
    {
        public FormInstituicao() : base("Instituições de ensino")
        {
            Coluna("InstituicaoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 320);
            Coluna("Municipio.Nome", "Município", 200);
            Coluna("Municipio.Estado", "UF", 40);
            Coluna("Telefone", "Telefone", 110);
            Coluna("WebSite", "Website", 200);
        }

        protected override IEnumerable<Instituicao> Consultar() => new ControladorInstituicao().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormInstituicaoNovo(id, modo, this);

        protected override object ObterId(Instituicao item) => item.InstituicaoId;

        protected override void Excluir(Instituicao item) => new ControladorInstituicao().Excluir(item);
    }
}
