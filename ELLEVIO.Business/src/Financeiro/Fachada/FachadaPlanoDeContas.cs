/*
 * Loads the setor, fonte de receita, centro de custo and four subnivel lists that the plano de
 * contas depends on, all from one database context, and returns them sorted in one tuple.
 */
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model;

namespace ELLEVIO.Business.Financeiro.Fachada
{
    public class FachadaPlanoDeContas
    {
        /// <summary>
        /// Tuple items follow the declared order, Item1 setores through Item7 Subnivel4, so callers
        /// must read them by position.
        /// </summary>
        public (IList<Setor>, IList<FonteReceita>, IList<CentroCusto>, IList<Subnivel1>, IList<Subnivel2>, IList<Subnivel3>, IList<Subnivel4>) CarregarDependenciasDoPlanoDeContas()
        {
            var resultado = ((IList<Setor>)null, (IList<FonteReceita>)null, (IList<CentroCusto>)null, (IList<Subnivel1>)null, (IList<Subnivel2>)null, (IList<Subnivel3>)null, (IList<Subnivel4>)null);

            // Every query shares this context, and ToList runs each one here, before the context
            // is disposed.
            using (var contexto = EllevioContext.Default())
            {
                resultado.Item1 = new ControladorSetor().Consultar(contexto).OrderBy(s => s.SetorId).ToList();
                resultado.Item2 = new ControladorFonteReceita().Consultar(contexto).OrderBy(r => r.FonteReceitaId).ToList();
                resultado.Item3 = new ControladorCentroCusto().Consultar(contexto).OrderBy(c => c.CentroCustoId).ToList();
                // Subnivel lists are sorted by NivelId, while the first three use their own id
                // fields.
                resultado.Item4 = new ControladorSubnivel1().Consultar(contexto).OrderBy(s => s.NivelId).ToList();
                resultado.Item5 = new ControladorSubnivel2().Consultar(contexto).OrderBy(s => s.NivelId).ToList();
                resultado.Item6 = new ControladorSubnivel3().Consultar(contexto).OrderBy(s => s.NivelId).ToList();
                resultado.Item7 = new ControladorSubnivel4().Consultar(contexto).OrderBy(s => s.NivelId).ToList();
            }

            return resultado;
        }
    }
}
