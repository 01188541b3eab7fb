/*
 * Lists result centres with their group, contract value, budget and closed flag, and edits one
 * through FormCentroResultadoNovo. The grid's query eager-loads each centre's group. The editor
 * fills its group list from the database in CarregarDependenciasAsync, so both the Grupo column
 * and the group reference field have related rows to show.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormCentroResultado : FormCadastroFinanceiro<CentroResultado>
    {
        public FormCentroResultado() : base("Centros de resultado", new ControladorCentroResultado())
        {
            Coluna("CentroResultadoId", "Código", 70, "{0:000}");
            Coluna("Identificador", "Identificador", 100);
            Coluna("Nome", "Nome", 300);
            Coluna("GrupoResultado.Nome", "Grupo", 200);
            Coluna("ValorContrato", "Valor contrato", 100, "n2");
            Coluna("Orcamento", "Orçamento", 100, "n2");
            Coluna("Encerrado", "Encerrado", 70);
        }

        /// <summary>
        /// Include loads GrupoResultado with each centre in the same Entity Framework query, so the
        /// GrupoResultado.Nome column has the related row at hand; ToList runs the query right
        /// here.
        /// </summary>
        protected override IEnumerable<CentroResultado> Consultar() => new ControladorCentroResultado().Consultar().Include(x => x.GrupoResultado).ToList();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCentroResultadoNovo(id, modo, this);

        protected override object ObterId(CentroResultado item) => item.CentroResultadoId;
    }

    public class FormCentroResultadoNovo : FormRegistroNovo<CentroResultado>
    {
        /// <summary>
        /// The constructor hands this list to Referencia while it is still empty, and
        /// CarregarDependenciasAsync adds to this same instance; loaded groups must go into it, not
        /// into a new list.
        /// </summary>
        private List<GrupoResultado> _grupos = new List<GrupoResultado>();

        public FormCentroResultadoNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Centro de resultado", new ControladorCentroResultado(), "CentroResultadoId", 420)
        {
            Chave();
            Referencia("GrupoResultado", "Grupo de resultado", _grupos, "GrupoResultadoId");
            Texto("Identificador", "Identificador", 20, 230, obrigatorio: false);
            AoLado();
            Texto("Nome", "Nome", 60, 234);
            Numero("ValorContrato", "Valor do contrato");
            AoLado();
            Numero("Orcamento", "Orçamento");
            Marcar("Encerrado", "Encerrado");
            Texto("Anotacoes", "Anotações", 500, 470, true);
        }

        public override async Task CarregarDependenciasAsync()
        {
            _grupos.AddRange(await Task.Run(() => new ControladorGrupoResultado().Consultar().ToList()));
        }
    }
}
