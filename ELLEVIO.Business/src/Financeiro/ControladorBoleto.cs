/*
 * Scopes boletos to the branch held in FilialSingleton and saves them through EllevioContext.
 * Deletion is left to the exclusion routine facade.
 */
using System.Data.Entity;
using System.Linq;
using ELLEVIO.Business.Financeiro.Cobranca.Retorno.Exclusao;
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorBoleto : IControlador<ClsBoleto> 
    {
       
        /// <summary>
        /// Only boletos whose carteira's bank account belongs to the logged-in branch are returned,
        /// with the path up to the branch's Municipio eager-loaded.
        /// </summary>
        public IQueryable<ClsBoleto> Consultar()
        {
            return EllevioContext.Default().Boletos.Include(c => c.Carteira.ContaBancaria.Filial.Municipio).Where(c=> c.Carteira.ContaBancaria.Filial.FilialId==FilialSingleton.Instancia.FilialLogada.FilialId);
        }
        
        
        /// <summary>
        /// Same query on a caller-supplied context, so the results can be tracked and saved in the
        /// caller's unit of work.
        /// </summary>
        public IQueryable<ClsBoleto> Consultar(EllevioContext context)
        {
            return context.Boletos.Include(c => c.Carteira.ContaBancaria.Filial.Municipio).Where(c=> c.Carteira.ContaBancaria.Filial.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        public void Excluir(ClsBoleto boleto)
        {
            var comando = new FacadeRotinaExclusaoBoleto();

            // Deletion goes through FacadeRotinaExclusaoBoleto rather than a direct
            // EntityState.Deleted.
            comando.Excluir(boleto);
            
        }

        public void Salvar(ClsBoleto boleto)
        {
            using (var context = EllevioContext.Default())
            {
                // BoletoId 0 inserts; any other id updates all columns.
                context.Entry(boleto).State = boleto.BoletoId == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }
    }
}
