/*
 * Lists the NCM/IBPT tax-rate rows in a grid sorted by NCM code, with each column described to the
 * base grid as "property|header|format" text, such as "n2" for two-decimal rates and "dd/MM/yyyy"
 * for the validity dates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    public class FormNCM_IBPT : FormCadastroGrid<NCM_IBPT>
    {
        public FormNCM_IBPT() : base("NCM / IBPT", true, "CodigoNCM|NCM", "Descricao|Descrição", "Tipo|Tipo", "UF|UF", "AliquotaNacional|Nacional|n2", "AliquotaImportacao|Importação|n2", "AliquotaEstadual|Estadual|n2", "AliquotaMunicipal|Municipal|n2", "VigenciaInicio|Vigência inicial|dd/MM/yyyy", "VigenciaFinal|Vigência final|dd/MM/yyyy") { }

        protected override IEnumerable<NCM_IBPT> Consultar() => new ControladorNCM_IBPT().Consultar().OrderBy(x => x.CodigoNCM);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormNCM_IBPTNovo(id, modo, this);

        /// <summary>
        /// The NCM code is the row key, so FormNCM_IBPTNovo receives that code when a row is
        /// opened, and deletion passes the whole row to ControladorNCM_IBPT.
        /// </summary>
        protected override object ObterId(NCM_IBPT linha) => linha.CodigoNCM;

        protected override void Excluir(NCM_IBPT linha) => new ControladorNCM_IBPT().Excluir(linha);
    }
}
