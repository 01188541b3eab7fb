/*
 * Lists the person to participant relations in a grid, showing each side's id padded to five
 * digits beside its RazaoSocial. It supplies the grid base with the rows, the editor, the
 * RelacaoId key and the deletion, each through a new ControladorRelacaoPessoaXParticipante.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormRelacaoPessoaXParticipante : FormCadastroGrid<RelacaoPessoaXParticipante>
    {
        public FormRelacaoPessoaXParticipante() : base("Relação pessoa x participante")
        {
            // The format "{0:00000}" pads the id, so 42 shows as 00042.
            Coluna("PessoaId", "Pessoa", 70, "{0:00000}");
            Coluna("Pessoa.RazaoSocial", "Nome", 330);
            Coluna("ParticipanteId", "Participante", 80, "{0:00000}");
            Coluna("Participante.RazaoSocial", "Nome do participante", 330);
        }

        protected override IEnumerable<RelacaoPessoaXParticipante> Consultar() => new ControladorRelacaoPessoaXParticipante().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormRelacaoPessoaXParticipanteNovo(id, modo, this);

        protected override object ObterId(RelacaoPessoaXParticipante item) => item.RelacaoId;

        protected override void Excluir(RelacaoPessoaXParticipante item) => new ControladorRelacaoPessoaXParticipante().Excluir(item);
    }
}
