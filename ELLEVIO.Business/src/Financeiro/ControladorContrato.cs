/*
 * Reads, deletes and saves contracts, and can also store a contract together with the financial
 * titles it generates. Reads load the branch with its municipality, the client and the seller,
 * filtered to the logged-in branch and left unsorted. Salvar and Persistir both reduce client,
 * seller and branch to foreign keys before tracking the contract. Persistir also runs inside a
 * transaction, so the contract and its titles are committed together.
 */
using ELLEVIO.Dal;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Radio;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ELLEVIO.Business.Financeiro
{
    public class ControladorContrato : IControlador<Contrato>
    {
        public IQueryable<Contrato> Consultar()
        {            
            return EllevioContext.Default().Contratos.Include(c => c.Filial.Municipio)
                .Include(c => c.Pessoa)
                .Include(c => c.Vendedor)
                .Where(c=>c.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId);
        }
        public void Excluir(Contrato contrato)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(contrato).State = EntityState.Deleted;
                context.SaveChanges();
            }
        }
        public void Salvar(Contrato contrato)
        {
            using (var context = EllevioContext.Default())
            {

                contrato.PessoaId = contrato.Pessoa.PessoaId;
                contrato.Pessoa = null;

                // The seller is also a Pessoa, so its PessoaId fills VendedorId.
                contrato.VendedorId = contrato.Vendedor.PessoaId;
                contrato.Vendedor = null;

                contrato.FilialId = contrato.Filial.FilialId;
                contrato.Filial = null;

                if (contrato.ContratoId == 0) // Novo
                {
                    context.Entry(contrato).State = EntityState.Added;
                }
                else
                {
                    context.Entry(contrato).State = EntityState.Modified;
                }

                context.SaveChanges();
            }
        }

        public void Persistir(Contrato contrato, int documentoId, int contaDeReceitaId)
        {
            using (var context = EllevioContext.Default())
            {
                using (var transaction = context.Database.BeginTransaction())
                {

                    contrato.PessoaId = contrato.Pessoa.PessoaId;
                    contrato.Pessoa = null;

                    contrato.VendedorId = contrato.Vendedor.PessoaId;
                    contrato.Vendedor = null;

                    contrato.FilialId = contrato.Filial.FilialId;
                    contrato.Filial = null;

                    // The flag for generated entries is set before the first save, so it is stored
                    // in the same transaction as the titles.
                    contrato.FinanceiroLancamentosGerados = true;

                    if (contrato.ContratoId == 0) // Novo
                    {
                        context.Entry(contrato).State = EntityState.Added;
                    }
                    else
                    {
                        context.Entry(contrato).State = EntityState.Modified;
                    }

                    // The contract is saved before its titles are generated, so they are built
                    // from a stored contract inside the open transaction.
                    context.SaveChanges();

                    var titulos = contrato.GerarLancamentosFinanceiros(documentoId, contaDeReceitaId);

                    foreach (var titulo in titulos)
                    {
                        // Each title is stamped with the current user's id for auditing before it
                        // is added.
                        titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

                        context.Entry(titulo).State = EntityState.Added;

                        foreach (var custo in titulo.Custos)
                        {
                            context.Entry(custo).State = EntityState.Added;
                        }
                    }

                    context.SaveChanges();

                    // Only this commit makes both saves permanent. If an exception occurs before
                    // it, the transaction is left uncommitted and disposing it rolls the work
                    // back.
                    transaction.Commit();
                }

            }

        }
    }
}
