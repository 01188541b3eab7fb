/*
 * Grid screen for occurrence types. FormCadastroGrid gets OcorrenciaConvencao rows ordered by
 * OcorrenciaId, the FormOcorrenciaNovo editor, each row's key and deletion through
 * ControladorOcorrencia.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public class FormOcorrencia : FormCadastroGrid<OcorrenciaConvencao>
    {
        public FormOcorrencia() : base("Ocorrências")
        {
            // {0:00} pads the code, e.g. 2 shows as 02.
            Coluna("OcorrenciaId", "Código", 70, "{0:00}");
            Coluna("Descricao", "Descrição", 400);
            // Movimentacao is the TipoMovimentacao value that the combo in FormOcorrenciaNovo
            // sets.
            Coluna("Movimentacao", "Movimentação", 100);
        }

        protected override IEnumerable<OcorrenciaConvencao> Consultar() => new ControladorOcorrencia().Consultar().OrderBy(x => x.OcorrenciaId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormOcorrenciaNovo(id, modo, this);

        protected override object ObterId(OcorrenciaConvencao item) => item.OcorrenciaId;

        protected override void Excluir(OcorrenciaConvencao item) => new ControladorOcorrencia().Excluir(item);
    }
}
