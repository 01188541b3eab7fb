/*
 * Reports whether a carteira has any fin_remessa row with Situacao 'E', by counting such rows
 * through the given context; a count above zero gives true.
 */
using System.Linq;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Cobranca;

namespace ELLEVIO.Dal.Financeiro.Cobranca
{
    public class RepositorioRemessa
    {

        public bool ExisteRemessaAguardandoEnvio(ClsCarteira carteira, EllevioContext context)
        {
                var sql = "SELECT COUNT(RemessaId) FROM fin_remessa WHERE CarteiraId = {0} AND Situacao = 'E'";
                var quantidadeAguardandoEnvio = context.Database.SqlQuery<int>(sql, carteira.CarteiraId).SingleOrDefault();
                return quantidadeAguardandoEnvio > 0;
        }

    }
}
