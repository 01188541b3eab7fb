/*
 * List screen of the logged-in branch's fixed-asset groups, ordered by group code, with editing in
 * FormGrupoContabilNovo.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormGrupoContabil : FormCadastroGrid<GrupoContabil>
    {
        public FormGrupoContabil() : base("Grupos de patrimônio")
        {
            Coluna("CodigoGrupoFormatado", "Código", 70);
            Coluna("Descricao", "Descrição", 360);
            // The rate shows with two decimals.
            Coluna("TaxaDepreciacao", "Taxa de depreciação", 120, "n2");
            // The asset and depreciation accounts show by their formatted reduced code.
            Coluna("ContaPatrimonio.CodigoReduzidoFormatado", "Conta patrimônio", 110);
            Coluna("ContaDepreciacao.CodigoReduzidoFormatado", "Conta depreciação", 110);
        }

        protected override IEnumerable<GrupoContabil> Consultar()
        {
            // The branch id is read once into a local so the filter compares against a fixed
            // value.
            int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            // Only groups of that branch are listed.
            return new ControladorGrupoContabil().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.CodigoGrupo);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormGrupoContabilNovo(id, modo, this);

        protected override object ObterId(GrupoContabil item) => item.GrupoId;

        protected override void Excluir(GrupoContabil item) => new ControladorGrupoContabil().Excluir(item);
    }
}
