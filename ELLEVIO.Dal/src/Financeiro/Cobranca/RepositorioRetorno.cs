using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Model.Financeiro.Cobranca;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Financeiro.Cobranca
{
    public class RepositorioRetorno
    {
        
        /// <summary>
        /// Splits the reference of the first matching row on '|' into integers, e.g. "2021|2022"
        /// gives [2021, 2022]. With no matching row the reference is null and an empty list
        /// is returned.
        /// </summary>
        public IList<int> ConsultarAnuidadesVinculadas(int boletoId, EllevioContext context)
        {
            var listaRetorno = new List<int>();
            var sql = "SELECT referencia FROM cnv_boleto_anuidade ba WHERE ba.boletoid={0}";
            var referencia = context.Database.SqlQuery<string>(sql, boletoId).FirstOrDefault();
            if (referencia == null)
                return listaRetorno;
            var anuidades = referencia.Split('|');
            foreach (var ano in anuidades){
                listaRetorno.Add(ano.ToInt());    
            }
            return listaRetorno;
        }

    }
}
