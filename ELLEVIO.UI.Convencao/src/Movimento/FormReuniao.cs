/*
 * Lists meetings, newest start date first, with include and edit through FormReuniaoNovo and
 * deletion by id through the meeting controller. The code column is padded to three digits, so
 * meeting 5 shows as 005.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Unlike the member lists, this passes only the title to the base form, so deletion is offered
    /// through the Excluir override.
    /// </summary>
    public class FormReuniao : FormCadastroGrid<ReuniaoDto>
    {
        public FormReuniao() : base("Reuniões")
        {
            Coluna("ReuniaoId", "Código", 60, "{0:000}");
            Coluna("Igreja", "Igreja", 260);
            Coluna("Cidade", "Cidade", 160);
            Coluna("DataInicial", "Início", 90);
            Coluna("DataFinal", "Término", 90);
            Coluna("DataVencimentoBoleto", "Venc. boleto", 90);
            Coluna("Encerrada", "Encerrada", 70);
        }

        protected override IEnumerable<ReuniaoDto> Consultar() => new ControladorReuniaoDto().Consultar().OrderByDescending(x => x.DataInicial);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormReuniaoNovo(id, modo, this);

        protected override object ObterId(ReuniaoDto item) => item.ReuniaoId;

        protected override void Excluir(ReuniaoDto item) => new ControladorReuniao().Excluir(item.ReuniaoId);
    }
}
