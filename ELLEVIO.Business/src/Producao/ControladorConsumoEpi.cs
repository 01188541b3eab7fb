/*
 * Manages records of protective equipment handed to an employee (ConsumoEpi), each with insumo
 * lines naming product, warehouse, quantity and NumeroCA. The class does not implement
 * IControlador, and its list query has no branch filter, while inserts stamp the logged-in branch.
 * Salvar sends new records (Id 0) to Adicionar, which inserts the whole graph. Existing records go
 * to Alterar, which rebuilds a detached copy and replaces all lines in one transaction.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Producao
{
    public class ControladorConsumoEpi
    {
        public IQueryable<ConsumoEpi> Consultar()
        {
            return EllevioContext
                .Default()
                .ConsumoDeEPIs
                .Include(x => x.Funcionario)
                .Include(x => x.Responsavel)
                .OrderByDescending(x => x.Id);
        }

        /// <summary>
        /// Loads one record with both people and every line, including each line's product unit of
        /// measure and warehouse. Returns null when the id does not exist.
        /// </summary>
        public ConsumoEpi Consultar(int id)
        {
            return EllevioContext
                .Default()
                .ConsumoDeEPIs
                .Include(x => x.Funcionario)
                .Include(x => x.Responsavel)
                .Include(x => x.Insumos.Select(d => d.Produto.UnidadeMedida))
                .Include(x => x.Insumos.Select(d => d.Deposito))
                .Where(x => x.Id == id)
                .FirstOrDefault();
        }

        public void Excluir(ConsumoEpi entidade)
        {
            using(var context = EllevioContext.Default())
            {
                // Lines are deleted only if the caller's object carries them, so it should arrive
                // with its Insumos loaded, as from Consultar(int). They are marked before the
                // parent so all rows go in one save.
                for(var i = entidade.Insumos.Count - 1; i >= 0; i--)
                {
                    context.Entry(entidade.Insumos[i]).State = EntityState.Deleted;
                }

                context.Entry(entidade).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(ConsumoEpi entidade)
        {
            if(entidade.Id == 0)
            {
                this.Adicionar(entidade);
            }
            else
            {
                this.Alterar(entidade);
            }
        }

        private void Adicionar(ConsumoEpi entidade)
        {
            using (var context = EllevioContext.Default())
            {
                // New records always take the logged-in branch, whatever FilialId the caller set.
                entidade.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                entidade.FuncionarioId = entidade.Funcionario.PessoaId;
                entidade.Funcionario = null;
                entidade.ResponsavelId = entidade.Responsavel.PessoaId;
                entidade.Responsavel = null;

                // Each line keeps only its product and warehouse keys; clearing the navigations
                // stops EF from adding those as new rows when the graph is attached.
                foreach(var item in entidade.Insumos)
                {
                    item.ProdutoId = item.Produto.ProdutoId;
                    item.Produto = null;
                    item.DepositoId = item.Deposito.DepositoId;
                    item.Deposito = null;
                }

                // Adicionar is reached only when Id is 0, so this always resolves to Added.
                context.Entry(entidade).State = entidade.Id == 0 ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
            }
        }

        private void Alterar(ConsumoEpi consumo)
        {
            // The copy keeps the caller's FilialId rather than the logged-in branch. Its lines
            // come from BindingInsumos, not Insumos, so that collection defines what gets stored.
            var consumoAtualizado = new ConsumoEpi();
            consumoAtualizado.FilialId = consumo.FilialId;
            consumoAtualizado.Id = consumo.Id;
            consumoAtualizado.NumeroControle = consumo.NumeroControle;
            consumoAtualizado.Data = consumo.Data;
            consumoAtualizado.FuncionarioId = consumo.Funcionario.PessoaId;
            consumoAtualizado.Funcionario = null;
            consumoAtualizado.ResponsavelId = consumo.Responsavel.PessoaId;
            consumoAtualizado.Responsavel = null;
            consumoAtualizado.Observacoes = consumo.Observacoes;
            consumoAtualizado.Insumos = new System.Collections.Generic.List<ConsumoEpiInsumo>();

            foreach(var insumo in consumo.BindingInsumos)
            {
                var novoInsumo = new ConsumoEpiInsumo();
                novoInsumo.ConsumoEpiId = consumoAtualizado.Id;
                novoInsumo.ConsumoEpi = null;
                novoInsumo.ProdutoId = insumo.Produto.ProdutoId;
                novoInsumo.DepositoId = insumo.Deposito.DepositoId;
                novoInsumo.Quantidade = insumo.Quantidade;
                novoInsumo.NumeroCA = insumo.NumeroCA;
                
                consumoAtualizado.Insumos.Add(novoInsumo);
            }

            using (var context = EllevioContext.Default())
            {
                using (var transaction = context.Database.BeginTransaction())
                {
                    // Raw SQL removes every stored line for this record, and the copied lines are
                    // then inserted again as Added. For example, a record with three lines edited
                    // down to two ends with exactly those two new rows.
                    context.Database.ExecuteSqlCommand("DELETE FROM prod_consumo_epi_insumo WHERE ConsumoId = {0}", consumoAtualizado.Id);

                    context.Set<ConsumoEpi>().Add(consumoAtualizado);
                    context.Entry(consumoAtualizado).State = EntityState.Modified;
                    foreach(var insumo in consumoAtualizado.Insumos)
                    {
                        context.Entry(insumo).State = EntityState.Added;
                    }
                    
                    context.SaveChanges();
                    // Nothing is kept unless both the delete and the save succeed, since the
                    // transaction commits only after SaveChanges.
                    transaction.Commit();                   
                }               
            }
        }
       
    }
}
