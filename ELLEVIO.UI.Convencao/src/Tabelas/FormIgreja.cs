/*
 * Grid screen for churches. It lists ClsConvencaoIgrejaDto rows from ControladorIgrejaDto, ordered
 * by IgrejaId, while editing and deleting go through ControladorIgreja: FormIgrejaNovo loads the
 * full entity by id, and Excluir passes only the IgrejaId.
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
    public class FormIgreja : FormCadastroGrid<ClsConvencaoIgrejaDto>
    {
        public FormIgreja() : base("Igrejas")
        {
            // {0:000} pads the id, e.g. 12 shows as 012.
            Coluna("IgrejaId", "Código", 60, "{0:000}");
            Coluna("RazaoSocial", "Igreja", 280);
            Coluna("Campo", "Campo", 180);
            Coluna("Cidade", "Cidade", 160);
            Coluna("Pastor", "Pastor", 220);
            Coluna("Fone", "Telefone", 110);
            Coluna("Sede", "Sede", 50);
        }

        protected override IEnumerable<ClsConvencaoIgrejaDto> Consultar() => new ControladorIgrejaDto().Consultar().OrderBy(x => x.IgrejaId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormIgrejaNovo(id, modo, this);

        protected override object ObterId(ClsConvencaoIgrejaDto item) => item.IgrejaId;

        /// <summary>
        /// Deletes by key, so the other fields of the DTO play no part.
        /// </summary>
        protected override void Excluir(ClsConvencaoIgrejaDto item) => new ControladorIgreja().Excluir(item.IgrejaId);
    }
}
