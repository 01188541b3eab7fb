/*
 * Lists occurrence records in a grid of code and name, fetched through ControladorOcorrencia. It
 * opens FormOcorrenciaAssociacaoNovo with a row's OcorrenciaId, the screen mode and this grid as
 * its ITelaGrid, and deletes through a new controller.
 */
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public class FormOcorrenciaAssociacao : FormCadastroGrid<OcorrenciaAssociacao>
    {
        public FormOcorrenciaAssociacao() : base("Ocorrências")
        {
            // The format pads the code to three digits, so an OcorrenciaId of 7 shows as 007.
            Coluna("OcorrenciaId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 500);
        }

        protected override IEnumerable<OcorrenciaAssociacao> Consultar() => new ControladorOcorrencia().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormOcorrenciaAssociacaoNovo(id, modo, this);

        protected override object ObterId(OcorrenciaAssociacao item) => item.OcorrenciaId;

        protected override void Excluir(OcorrenciaAssociacao item) => new ControladorOcorrencia().Excluir(item);
    }
}
